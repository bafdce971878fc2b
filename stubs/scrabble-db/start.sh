#!/usr/bin/env bash
# Stand-in for ScrabbleManager's database: starts MariaDB on 127.0.0.1 with a fresh data folder,
# loads schema.sql and sample.sql, and creates ScrabbleManager's settings key in Mono's registry.
# Usage: start.sh [data folder] (default /tmp/scrabble-db); port from SCRABBLE_DB_PORT (default 3307).
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=${1:-/tmp/scrabble-db}
port=${SCRABBLE_DB_PORT:-3307}
sock="$data/mysqld.sock"

if [ -f "$data/mysqld.pid" ]; then
  pid=$(cat "$data/mysqld.pid")
  kill "$pid" 2>/dev/null || true
  for i in $(seq 1 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
fi
rm -rf "$data"
mkdir -p "$data"
mariadb-install-db --no-defaults --user=root --datadir="$data/db" --lower-case-table-names=1 \
  --auth-root-authentication-method=socket > "$data/install.log" 2>&1
mariadbd --no-defaults --user=root --datadir="$data/db" --socket="$sock" --pid-file="$data/mysqld.pid" \
  --port="$port" --bind-address=127.0.0.1 --lower-case-table-names=1 --skip-log-bin \
  --character-set-server=utf8mb4 > "$data/mysqld.log" 2>&1 &
for i in $(seq 1 100); do [ -S "$sock" ] && break; sleep 0.2; done

mariadb --socket="$sock" -u root <<SQL
CREATE DATABASE scrabble CHARACTER SET utf8mb4;
CREATE USER 'scrabble'@'127.0.0.1' IDENTIFIED BY 'scrabble';
CREATE USER 'scrabble'@'localhost' IDENTIFIED BY 'scrabble';
GRANT ALL ON scrabble.* TO 'scrabble'@'127.0.0.1';
GRANT ALL ON scrabble.* TO 'scrabble'@'localhost';
SQL
mariadb --socket="$sock" -u root --default-character-set=utf8mb4 scrabble < "$here/schema.sql"
mariadb --socket="$sock" -u root --default-character-set=utf8mb4 scrabble < "$here/sample.sql"

# the key ScrabbleManager creates for its settings (Software\ScrabbleManager\Ustawienia)
key="$HOME/.mono/registry/CurrentUser/software/scrabblemanager/ustawienia"
rm -rf "$key"
mkdir -p "$key"
echo "ScrabbleManager database stand-in on 127.0.0.1:$port ($data)"
