#!/bin/bash
# Starts the stand-in for SQL Server (for this suite, over MariaDB): a private MariaDB instance
# (socket only) and the TDS stand-in on 127.0.0.1:PORT. Idempotent: what already runs is kept.
# Settings: standin.conf beside this file; environment variables of the same names override it.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT_ENV=$SQLSERVER_STANDIN_PORT; DATA_ENV=$SQLSERVER_STANDIN_DATA
. "$HERE/standin.conf"
PORT=${PORT_ENV:-$SQLSERVER_STANDIN_PORT}; DATA=${DATA_ENV:-$SQLSERVER_STANDIN_DATA}
export SQLSERVER_STANDIN_PORT=$PORT SQLSERVER_STANDIN_DATA=$DATA
SOCK=$DATA/mysqld.sock

if ! command -v mariadbd >/dev/null 2>&1; then
  (apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server mariadb-client) >/dev/null
fi

mkdir -p "$DATA/db"
if [ ! -f "$DATA/my.cnf" ]; then
  cat > "$DATA/my.cnf" <<CNF
[mysqld]
user=$(id -un)
datadir=$DATA/db
socket=$SOCK
pid-file=$DATA/mysqld.pid
log-error=$DATA/mysqld.log
skip-networking
lower_case_table_names=1
character-set-server=utf8mb4
collation-server=utf8mb4_general_ci
sql_mode=NO_ENGINE_SUBSTITUTION
max_allowed_packet=256M
CNF
fi
if [ ! -d "$DATA/db/mysql" ]; then
  mariadb-install-db --defaults-file="$DATA/my.cnf" --auth-root-authentication-method=normal >"$DATA/install-db.log" 2>&1
fi
if ! mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  setsid nohup mariadbd --defaults-file="$DATA/my.cnf" >/dev/null 2>&1 < /dev/null &
  for i in $(seq 1 60); do
    mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
  done
  mariadb-admin --socket="$SOCK" -uroot ping >/dev/null || { echo "MariaDB did not start (see $DATA/mysqld.log)" >&2; exit 1; }
fi

port_open() { (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; }
if port_open; then exit 0; fi

DLL=$HERE/bin/SqlServerStandIn.dll
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' -o -name '*.sql' \) -newer "$DLL")" ]; then
  (cd "$HERE" && dotnet build -c Release -nologo -v q >"$DATA/build.log" 2>&1) || { echo "stand-in build failed (see $DATA/build.log)" >&2; exit 1; }
fi
setsid nohup dotnet "$DLL" >>"$DATA/standin.log" 2>&1 < /dev/null &
echo $! > "$DATA/standin.pid"
for i in $(seq 1 120); do
  port_open && exit 0
  sleep 0.5
done
echo "SQL Server stand-in did not answer on 127.0.0.1:$PORT (see $DATA/standin.log)" >&2
exit 1
