#!/usr/bin/env bash
# Starts a local PostgreSQL for the program on localhost:5439 (App.config's connection
# strings) with the databases systemdb and tabledb and their schema. Safe to run again.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
data=${CD2_PGDATA:-/tmp/cd2-statusinquery-pg}
port=5439
bin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1)

# PostgreSQL refuses to run as root: root runs it as the postgres user.
as_owner() {
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

if [ ! -s "$data/PG_VERSION" ]; then
    mkdir -p "$data"
    [ "$(id -u)" = 0 ] && chown postgres "$data"
    as_owner "$bin/initdb" -D "$data" -U postgres --auth=trust --locale=C -E UTF8 >/dev/null
fi
if ! as_owner "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
    as_owner "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w \
        -o "-p $port -c listen_addresses=localhost -c unix_socket_directories=/tmp -c datestyle='iso, mdy'" start >/dev/null
fi

for db in systemdb tabledb; do
    if ! psql -h localhost -p $port -U postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'" | grep -q 1; then
        psql -h localhost -p $port -U postgres -q -c "CREATE DATABASE $db"
        psql -h localhost -p $port -U postgres -q -v ON_ERROR_STOP=1 -d $db -f "$here/$db.sql"
    fi
done
echo "PostgreSQL ready on localhost:$port (databases systemdb, tabledb)"
