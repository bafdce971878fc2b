#!/usr/bin/env bash
# Installs what is missing, builds, starts the stand-ins and runs all tests (results in tests/results.xml).
set -e
cd "$(dirname "$0")"
need=""
for p in mono-complete xvfb mariadb-server odbc-mariadb unixodbc; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need
fi
dotnet build -c Release Wspomagacz2.slnx
stubs/scrabble-db/start.sh
stubs/garrivik/start.sh
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/Wspomagacz2.Tests/bin/Release/net48/Wspomagacz2.Tests.dll -xml tests/results.xml
