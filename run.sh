#!/bin/bash
# ./run.sh test  builds the program and runs all tests.
# ./run.sh start starts the EFT program with what it needs.
# Both first start PostgreSQL and the SQL Server stand-in, and Xvfb when no DISPLAY is set.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=en_GB.UTF-8
bash stubs/SqlServer/start
if [ -z "$DISPLAY" ]; then
    export DISPLAY=:77
    Xvfb :77 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    sleep 1
fi
case "$1" in
    test) dotnet test tests/EFT.Tests ;;
    start) dotnet build src/EFT -v q -nologo && exec mono src/EFT/bin/Debug/net48/EFT.exe ;;
    *) echo "usage: ./run.sh test|start"; exit 2 ;;
esac
