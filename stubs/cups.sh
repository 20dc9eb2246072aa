#!/bin/bash
# Stand-in for the office printer: the system's CUPS scheduler with a cups-pdf printer "CheckReg_PDF" as the
# default, so that a print job (Mono prints through libcups) is written as a PDF into the PDF folder of the
# job's user (~/PDF, /root/PDF as root; /var/spool/cups-pdf/ANONYMOUS for a user not in /etc/passwd).
# Needs root (cupsd, lpadmin). Safe to run twice.
RUN=${CHECKREG_RUN:-/tmp/checkreg}
mkdir -p "$RUN"
up() { LC_ALL=C lpstat -r 2>/dev/null | grep -q "is running"; }
if ! up; then
  mkdir -p /run/cups
  cupsd >> "$RUN/cups.log" 2>&1
  for i in $(seq 50); do up && break; sleep 0.2; done
fi
if ! lpstat -p CheckReg_PDF >/dev/null 2>&1; then
  lpadmin -p CheckReg_PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd >> "$RUN/cups.log" 2>&1 || exit 1
fi
lpadmin -d CheckReg_PDF
