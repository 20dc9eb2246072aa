#!/bin/bash
# Starts the program as USER (a seeded user: admin1, approver1, apclerk1, outsider1) with the local stand-ins,
# on the user's display or on Xvfb where there is none. It runs in the program's folder, beside its report
# file, settings file (CheckReg.ini) and error log.
set -e
cd "$(dirname "$0")/.."
dotnet build CheckReg_Windows/CheckReg_Windows.csproj -v q -nologo
cd CheckReg_Windows/bin/Debug/net48
exec bash ../../../../stubs/run.sh mono CheckReg_Windows.exe
