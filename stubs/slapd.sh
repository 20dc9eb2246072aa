#!/bin/bash
# Stand-in for the directory server (the Global Address List that GAL searches): Debian's slapd on
# ldap://localhost:3389, base dc=corp,dc=example, anonymous read, holding the seeded users under
# ou=people with uid, mail, displayName ("Last, First"), givenName and sn. Its own config and data in
# $CHECKREG_RUN/slapd. Safe to run twice.
RUN=${CHECKREG_RUN:-/tmp/checkreg}
DIR="$RUN/slapd"
URL=ldap://localhost:3389
up() { ldapsearch -x -H $URL -b dc=corp,dc=example -s base "(objectClass=*)" dn >/dev/null 2>&1; }
if up; then exit 0; fi
mkdir -p "$DIR/data"
cat > "$DIR/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
modulepath /usr/lib/ldap
moduleload back_mdb
pidfile $DIR/slapd.pid
database mdb
suffix "dc=corp,dc=example"
directory $DIR/data
access to * by * read
CONF
if [ ! -e "$DIR/data/data.mdb" ]; then
  {
    printf 'dn: dc=corp,dc=example\nobjectClass: dcObject\nobjectClass: organization\ndc: corp\no: corp\n\n'
    printf 'dn: ou=people,dc=corp,dc=example\nobjectClass: organizationalUnit\nou: people\n\n'
    while read -r uid first last; do
      printf 'dn: uid=%s,ou=people,dc=corp,dc=example\nobjectClass: inetOrgPerson\nuid: %s\ncn: %s %s\n' "$uid" "$uid" "$first" "$last"
      printf 'givenName: %s\nsn: %s\ndisplayName: %s, %s\nmail: %s@corp.example\n\n' "$first" "$last" "$last" "$first" "$uid"
    done <<USERS
admin1 Alice Adams
approver1 Bob Baker
apclerk1 Carol Clark
outsider1 Dan Doe
USERS
  } | slapadd -q -f "$DIR/slapd.conf" || exit 1
fi
# slapd must not keep the caller's descriptors open (such as flock's build lock)
( cd /proc/$BASHPID/fd && for fd in *; do [ "$fd" -gt 2 ] && eval "exec $fd>&-"; done
  exec slapd -f "$DIR/slapd.conf" -h $URL ) >> "$DIR/slapd.log" 2>&1
for i in $(seq 50); do
  up && exit 0
  sleep 0.2
done
echo "slapd did not start" >&2; exit 1
