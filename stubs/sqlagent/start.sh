#!/bin/bash
# Starts the SQL Server Agent stand-in (runs the msdb jobs, e.g. the automatic account backup) against the SQL Server
# stand-in, which must be running. Idempotent: an agent already running is kept. Settings: standin.conf beside this
# file; environment variables of the same names override it.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
POLL_ENV=$SQLAGENT_STANDIN_POLL; DATA_ENV=$SQLAGENT_STANDIN_DATA
. "$HERE/standin.conf"
POLL=${POLL_ENV:-$SQLAGENT_STANDIN_POLL}; DATA=${DATA_ENV:-$SQLAGENT_STANDIN_DATA}
export SQLAGENT_STANDIN_POLL=$POLL SQLAGENT_STANDIN_DATA=$DATA
[[ "$POLL" =~ ^[0-9]+$ ]] || { echo "standin.conf: bad poll '$POLL'" >&2; exit 2; }
mkdir -p "$DATA"
if [ -f "$DATA/standin.pid" ] && kill -0 "$(cat "$DATA/standin.pid")" 2>/dev/null; then exit 0; fi

EXE=$HERE/bin/SqlAgentStandIn.exe
if [ ! -f "$EXE" ] || [ -n "$(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$EXE")" ]; then
  (cd "$HERE" && dotnet build -nologo -v q >"$DATA/build.log" 2>&1) || { echo "stand-in build failed (see $DATA/build.log)" >&2; exit 1; }
fi
setsid nohup mono "$EXE" >>"$DATA/standin.log" 2>&1 < /dev/null &
echo $! > "$DATA/standin.pid"
