#!/usr/bin/env bash
# Builds, starts the stand-ins and runs Wspomagacz (under Xvfb when there is no display).
set -e
cd "$(dirname "$0")"
dotnet build -c Release Wspomagacz2.slnx
stubs/scrabble-db/start.sh
stubs/garrivik/start.sh
cd Wspomagacz2/bin/Release/net48
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a -s "-screen 0 1280x800x24" mono Wspomagacz2.exe
fi
exec mono Wspomagacz2.exe
