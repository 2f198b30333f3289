#!/bin/bash
# Starts MariaDB on 127.0.0.1:${DB_PORT:-3306} under its own data folder and loads database/*.sql into `jalvivik`.
# Usage: scripts/db.sh [start|load|stop]   (default: start, then load)
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DATA="${DB_DATA:-/tmp/jalvivik-db}"
PORT="${DB_PORT:-3306}"
SOCK="$DATA/mysqld.sock"
MYSQL=(mysql --protocol=socket -S "$SOCK" -uroot)

start() {
  if [ -S "$SOCK" ] && "${MYSQL[@]}" -e 'select 1' >/dev/null 2>&1; then return; fi
  if [ ! -d "$DATA/mysql" ]; then
    mkdir -p "$DATA"
    mysql_install_db --no-defaults --datadir="$DATA" --user="$(id -un)" --auth-root-authentication-method=socket >/dev/null
  fi
  (mysqld --no-defaults --datadir="$DATA" --socket="$SOCK" --port="$PORT" --bind-address=127.0.0.1 \
      --user="$(id -un)" --pid-file="$DATA/mysqld.pid" --log-error="$DATA/error.log" \
      --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
      --sql-mode=NO_ENGINE_SUBSTITUTION --old-mode=NO_NULL_COLLATION_IDS >/dev/null 2>&1 &)
  for i in $(seq 1 60); do "${MYSQL[@]}" -e 'select 1' >/dev/null 2>&1 && return; sleep 1; done
  echo "MariaDB did not start; see $DATA/error.log" >&2; exit 1
}

load() {
  "${MYSQL[@]}" -e "DROP DATABASE IF EXISTS jalvivik; CREATE DATABASE jalvivik DEFAULT CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'jalvivik'@'127.0.0.1' IDENTIFIED BY 'jalvivik';
    CREATE USER IF NOT EXISTS 'jalvivik'@'localhost' IDENTIFIED BY 'jalvivik';
    GRANT ALL ON jalvivik.* TO 'jalvivik'@'127.0.0.1'; GRANT ALL ON jalvivik.* TO 'jalvivik'@'localhost';"
  for f in "$ROOT"/database/schema.sql "$ROOT"/database/seed.sql; do
    [ -f "$f" ] && "${MYSQL[@]}" jalvivik < "$f"
  done
  return 0
}

case "${1:-all}" in
  start) start ;;
  load) load ;;
  stop) [ -f "$DATA/mysqld.pid" ] && kill "$(cat "$DATA/mysqld.pid")" || true ;;
  *) start; load ;;
esac
