#!/bin/bash
# Starts the stand-in for the KIS finance interface (web API) on 127.0.0.1:PORT.
# Idempotent: a stand-in already answering is kept. Settings: standin.conf beside this file;
# environment variables of the same names override it.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT_ENV=$KIS_STANDIN_PORT; DATA_ENV=$KIS_STANDIN_DATA
. "$HERE/standin.conf"
PORT=${PORT_ENV:-$KIS_STANDIN_PORT}; DATA=${DATA_ENV:-$KIS_STANDIN_DATA}
export KIS_STANDIN_PORT=$PORT KIS_STANDIN_DATA=$DATA
[[ "$PORT" =~ ^[0-9]+$ ]] || { echo "standin.conf: bad port '$PORT'" >&2; exit 2; }
mkdir -p "$DATA"

port_open() { (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; }
if port_open; then exit 0; fi

DLL=$HERE/bin/KisStandIn.dll
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$DLL")" ]; then
  (cd "$HERE" && dotnet build -c Release -nologo -v q >"$DATA/build.log" 2>&1) || { echo "stand-in build failed (see $DATA/build.log)" >&2; exit 1; }
fi
setsid nohup dotnet "$DLL" >>"$DATA/standin.log" 2>&1 < /dev/null &
echo $! > "$DATA/standin.pid"
for i in $(seq 1 60); do
  port_open && exit 0
  sleep 0.5
done
echo "KIS finance interface stand-in did not answer on 127.0.0.1:$PORT (see $DATA/standin.log)" >&2
exit 1
