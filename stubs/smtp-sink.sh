#!/bin/bash
# Stand-in for the mail server: a local SMTP sink (Python's smtpd DebuggingServer) on localhost:2525.
# Every mail it takes is written to $CHECKREG_RUN/mail.log. Safe to run twice.
RUN=${CHECKREG_RUN:-/tmp/checkreg}
mkdir -p "$RUN"
PY=/usr/bin/python3; [ -x $PY ] || PY=python3
if $PY -c 'import socket; socket.create_connection(("localhost", 2525), 1)' 2>/dev/null; then exit 0; fi
nohup $PY -W ignore -u -m smtpd -n -c DebuggingServer localhost:2525 >> "$RUN/mail.log" 2>&1 &
for i in $(seq 50); do
  $PY -c 'import socket; socket.create_connection(("localhost", 2525), 1)' 2>/dev/null && exit 0
  sleep 0.2
done
echo "smtp sink did not start" >&2; exit 1
