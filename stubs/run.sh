#!/bin/bash
# Starts what the program and its tests need on this machine, then runs the given command:
# the stand-ins' services (mail sink, CUPS printer, MariaDB, slapd) and, where there is no
# display, Xvfb. USER picks the seeded user the program signs in as (Environment.UserName under Mono).
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
export CHECKREG_RUN=${CHECKREG_RUN:-/tmp/checkreg}
mkdir -p "$CHECKREG_RUN"
# The program writes dates for its SQL in the forms of the en-US culture (GetDateTimeFormats()[5] is yyyy-MM-dd);
# Mono takes the culture from LANG.
unset LC_ALL; export LANG=en_US.UTF-8
if [ -z "$DISPLAY" ]; then
  export DISPLAY=:99
  if ! xdpyinfo -display :99 >/dev/null 2>&1; then
    nohup Xvfb :99 -screen 0 1280x1024x24 >> "$CHECKREG_RUN/xvfb.log" 2>&1 3>&- &
    for i in $(seq 50); do xdpyinfo -display :99 >/dev/null 2>&1 && break; sleep 0.2; done
  fi
fi
# Services start without fd 3, so a lock taken around this script is not held by them.
{
"$HERE/smtp-sink.sh"
"$HERE/cups.sh"
"$HERE/mariadb.sh"
"$HERE/slapd.sh"
} 3>&-
exec "$@"
