#!/bin/bash
# Stops the stand-in for the KIS finance interface (web API).
HERE=$(cd "$(dirname "$0")" && pwd)
DATA_ENV=$KIS_STANDIN_DATA
. "$HERE/standin.conf"
DATA=${DATA_ENV:-$KIS_STANDIN_DATA}
if [ -f "$DATA/standin.pid" ]; then
  PID=$(cat "$DATA/standin.pid")
  kill "$PID" 2>/dev/null && for i in $(seq 1 20); do kill -0 "$PID" 2>/dev/null || break; sleep 0.25; done
  rm -f "$DATA/standin.pid"
fi
exit 0
