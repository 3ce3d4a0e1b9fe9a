#!/bin/bash
# Stops the stand-in for SQL Server (for this suite, over MariaDB) and its private MariaDB.
HERE=$(cd "$(dirname "$0")" && pwd)
DATA_ENV=$SQLSERVER_STANDIN_DATA
. "$HERE/standin.conf"
DATA=${DATA_ENV:-$SQLSERVER_STANDIN_DATA}
if [ -f "$DATA/standin.pid" ]; then
  PID=$(cat "$DATA/standin.pid")
  kill "$PID" 2>/dev/null && for i in $(seq 1 20); do kill -0 "$PID" 2>/dev/null || break; sleep 0.25; done
  rm -f "$DATA/standin.pid"
fi
mariadb-admin --socket="$DATA/mysqld.sock" -uroot shutdown >/dev/null 2>&1 || true
exit 0
