#!/usr/bin/env bash
# MariaDB stands in for the program's SQL Server. This script starts it if it isn't running,
# creates the database `dbo` and the program's user, and loads the schema when the database has
# no tables yet (or always, with --reset, which drops the database first).
# DB_PORT, DB_SOCKET and DB_DATADIR choose another instance (default: the system's own).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${DB_PORT:-3306}
sock=${DB_SOCKET:-/run/mysqld/mysqld.sock}
datadir=${DB_DATADIR:-/var/lib/mysql}
sql() { mariadb --socket="$sock" -uroot "$@"; }

if ! mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
  mkdir -p "$(dirname "$sock")" "$datadir"
  [ -d "$datadir/mysql" ] || mariadb-install-db --user=root --datadir="$datadir" >/dev/null
  mariadbd --user=root --datadir="$datadir" --port="$port" --socket="$sock" \
    --bind-address=127.0.0.1 --pid-file="$datadir/mariadb.pid" >"$datadir/mariadb.log" 2>&1 &
  for _ in $(seq 60); do mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi

[ "${1:-}" = "--reset" ] && sql -e "DROP DATABASE IF EXISTS dbo"
sql <<'SQL'
CREATE DATABASE IF NOT EXISTS dbo CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'enterprise'@'localhost' IDENTIFIED BY 'enterprise';
CREATE USER IF NOT EXISTS 'enterprise'@'127.0.0.1' IDENTIFIED BY 'enterprise';
GRANT ALL ON dbo.* TO 'enterprise'@'localhost';
GRANT ALL ON dbo.* TO 'enterprise'@'127.0.0.1';
SQL
if [ "$(sql -N -e "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema='dbo'")" = 0 ]; then
  for f in schema.sql procedures.sql seed.sql; do sql dbo < "$here/$f"; done
fi
