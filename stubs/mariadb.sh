#!/bin/bash
# Stand-in for the Oracle server: Debian's MariaDB in sql_mode=ORACLE on localhost:3307 (EMPTY_STRING_IS_NULL: as in Oracle, '' is NULL), with its own data
# directory under $CHECKREG_RUN. Database, user and password are "checkreg". The program's schema and seed
# (CheckReg_Windows/db) and the other systems' objects (stubs/db) are loaded when the database is new,
# or again on demand with "mariadb.sh reload". TO_DATE, which the program's SQL takes from Oracle, is
# defined here. Safe to run twice.
RUN=${CHECKREG_RUN:-/tmp/checkreg}
HERE=$(cd "$(dirname "$0")" && pwd)
D="$RUN/mariadb"; SOCK="$D/mysqld.sock"
SQL="mariadb -uroot -S $SOCK"
mkdir -p "$D"
if ! mysqladmin -uroot -S "$SOCK" ping >/dev/null 2>&1; then
  [ -d "$D/data/mysql" ] || mariadb-install-db --user="$(id -un)" --datadir="$D/data" \
    --auth-root-authentication-method=normal --skip-test-db >> "$D/install.log" 2>&1 || exit 1
  nohup /usr/sbin/mariadbd --no-defaults --user="$(id -un)" --datadir="$D/data" --socket="$SOCK" \
    --port=3307 --bind-address=127.0.0.1 --pid-file="$D/mariadbd.pid" --sql-mode=ORACLE,EMPTY_STRING_IS_NULL \
    --character-set-server=utf8mb4 >> "$D/mariadbd.log" 2>&1 &
  for i in $(seq 100); do mysqladmin -uroot -S "$SOCK" ping >/dev/null 2>&1 && break; sleep 0.3; done
  mysqladmin -uroot -S "$SOCK" ping >/dev/null 2>&1 || { echo "mariadb did not start" >&2; exit 1; }
fi
if [ "$1" = reload ] || ! $SQL -e "USE checkreg" 2>/dev/null; then
  $SQL <<EOF || exit 1
DROP DATABASE IF EXISTS checkreg; DROP DATABASE IF EXISTS Empac;
CREATE DATABASE checkreg; CREATE DATABASE Empac;
CREATE USER IF NOT EXISTS checkreg@'localhost' IDENTIFIED BY 'checkreg';
CREATE USER IF NOT EXISTS checkreg@'127.0.0.1' IDENTIFIED BY 'checkreg';
GRANT ALL ON checkreg.* TO checkreg@'localhost'; GRANT ALL ON checkreg.* TO checkreg@'127.0.0.1';
GRANT EXECUTE ON Empac.* TO checkreg@'localhost'; GRANT EXECUTE ON Empac.* TO checkreg@'127.0.0.1';
USE checkreg;
DELIMITER \$\$
CREATE FUNCTION TO_DATE(s VARCHAR2, fmt VARCHAR2) RETURN DATE AS
BEGIN
  RETURN STR_TO_DATE(s, REPLACE(REPLACE(REPLACE(UPPER(fmt), 'YYYY', '%Y'), 'MM', '%m'), 'DD', '%d'));
END;
\$\$
DELIMITER ;
EOF
  cat "$HERE/../CheckReg_Windows/db/schema.sql" "$HERE/../CheckReg_Windows/db/seed.sql" \
    "$HERE/db/others.sql" | $SQL checkreg || exit 1
fi
