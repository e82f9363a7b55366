#!/usr/bin/env bash
# Stand-in for SQL Server: starts MariaDB (Debian's mariadb-server) on 127.0.0.1 in MSSQL mode,
# with its own data folder outside the repository, creates the database dbo and loads
# src/Database/ into it. Run again, it reuses the server that runs and the database it holds.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
data=${TVAMS_DB_DIR:-/tmp/tvams-sqlserver-standin}
port=${TVAMS_DB_PORT:-3316}
sock="$data/mysqld.sock"
client=(mariadb --socket="$sock" -uroot)

if ! mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
    mkdir -p "$data"
    [ -d "$data/db/mysql" ] || mariadb-install-db --datadir="$data/db" --user=root --auth-root-authentication-method=socket >"$data/install.log"
    mariadbd --datadir="$data/db" --socket="$sock" --pid-file="$data/mysqld.pid" --user=root \
        --bind-address=127.0.0.1 --port="$port" --skip-log-bin \
        --sql-mode=MSSQL,STRICT_ALL_TABLES --lower-case-table-names=1 \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_unicode_ci >"$data/server.log" 2>&1 &
    for _ in $(seq 60); do
        mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
        sleep 1
    done
    mariadb-admin --socket="$sock" -uroot ping >/dev/null
fi

if [ -z "$("${client[@]}" -N -e "SHOW DATABASES LIKE 'dbo'")" ]; then
    "${client[@]}" -e "CREATE DATABASE dbo;
        CREATE USER IF NOT EXISTS 'tvams'@'127.0.0.1' IDENTIFIED BY 'tvams';
        GRANT ALL ON dbo.* TO 'tvams'@'127.0.0.1';"
    cat "$here/../../src/Database/"*.sql | "${client[@]}" dbo
fi
echo "SQL Server stand-in: MariaDB on 127.0.0.1:$port, database dbo"
