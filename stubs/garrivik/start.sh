#!/usr/bin/env bash
# Stand-in for Garrivik: starts garrivik.py on 127.0.0.1 with a fresh data folder holding the sample tours.txt.
# Usage: start.sh [data folder] (default /tmp/garrivik); port from GARRIVIK_PORT (default 8088).
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=${1:-/tmp/garrivik}
port=${GARRIVIK_PORT:-8088}
if [ -f "$data/server.pid" ]; then
  pid=$(cat "$data/server.pid")
  kill "$pid" 2>/dev/null || true
  for i in $(seq 1 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
fi
rm -rf "$data"
mkdir -p "$data"
cp "$here/tours.txt" "$data/"
python3 "$here/garrivik.py" "$port" "$data" > "$data/server.log" 2>&1 &
echo $! > "$data/server.pid"
for i in $(seq 1 50); do
  python3 -c "import socket; socket.create_connection(('127.0.0.1', $port), 1)" 2>/dev/null && break
  sleep 0.2
done
echo "Garrivik stand-in on 127.0.0.1:$port ($data)"
