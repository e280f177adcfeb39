#!/usr/bin/env bash
# Starts a private MariaDB (standing in for SQL Server) on 127.0.0.1 with its own data folder and
# port, creates the databases dbo, mbr and mebr and the program's user, and loads db/*.sql.
#   ZALVANEX_DB_PORT (13306) and ZALVANEX_DB_DATA (db/.data) choose another port and folder.
set -euo pipefail
cd "$(dirname "$0")"
port=${ZALVANEX_DB_PORT:-13306}
data=${ZALVANEX_DB_DATA:-$PWD/.data}
client() { mariadb --no-defaults -h127.0.0.1 -P"$port" -uroot "$@"; }
if ! client -e 'select 1' >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --no-defaults --datadir="$data" --user="$(whoami)" \
      --auth-root-authentication-method=normal >"$data/install.log" 2>&1
  fi
  mariadbd --no-defaults --datadir="$data" --port="$port" --bind-address=127.0.0.1 \
    --socket="$data/mysqld.sock" --pid-file="$data/mysqld.pid" --user="$(whoami)" \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_unicode_ci \
    >"$data/server.log" 2>&1 &
  for _ in $(seq 60); do client -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
fi
client <<'SQL'
CREATE DATABASE IF NOT EXISTS dbo;
CREATE DATABASE IF NOT EXISTS mbr;
CREATE DATABASE IF NOT EXISTS mebr;
CREATE USER IF NOT EXISTS 'zalvanex'@'127.0.0.1' IDENTIFIED BY 'zalvanex';
GRANT ALL ON dbo.* TO 'zalvanex'@'127.0.0.1';
GRANT ALL ON mbr.* TO 'zalvanex'@'127.0.0.1';
GRANT ALL ON mebr.* TO 'zalvanex'@'127.0.0.1';
GRANT SELECT ON mysql.proc TO 'zalvanex'@'127.0.0.1';
SQL
for f in [0-9]*.sql; do client dbo < "$f"; done
echo "MariaDB on 127.0.0.1:$port"
