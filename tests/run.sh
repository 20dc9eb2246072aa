#!/bin/bash
# Builds and runs the tests. Mono reads the user name (USER) once per process, so a test that names its
# seeded user with [Trait("User", name)] runs in a process of that user; the others run as admin1.
set -e
cd "$(dirname "$0")/.."
unset USERNAME
dotnet build CheckReg_Windows.sln
others="approver1 apclerk1 outsider1"
filter=""; for u in $others; do filter="$filter&User!=$u"; done
USER=admin1 dotnet test CheckReg_Windows.sln --no-build --filter "${filter#&}"
for u in $others; do USER=$u dotnet test CheckReg_Windows.sln --no-build --filter "User=$u"; done
