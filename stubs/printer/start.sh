#!/bin/bash
# Starts the printer stand-in (raw port on 127.0.0.1, jobs kept as files). Idempotent: one already listening is kept.
# PRINTER_STANDIN_PORT (default 9100: the label designer's RawPrinter setting 127.0.0.1:9100) and
# PRINTER_STANDIN_JOBS (default /var/tmp/printer-standin/jobs) choose the port and the job folder.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${PRINTER_STANDIN_PORT:-9100}
JOBS=${PRINTER_STANDIN_JOBS:-/var/tmp/printer-standin/jobs}
[[ "$PORT" =~ ^[0-9]+$ ]] || { echo "bad port '$PORT'" >&2; exit 2; }
DATA=$(dirname "$JOBS"); mkdir -p "$JOBS"
if [ -f "$DATA/printer.pid" ] && kill -0 "$(cat "$DATA/printer.pid")" 2>/dev/null; then exit 0; fi
[ -f "$HERE/bin/PrinterStandIn.dll" ] || dotnet build "$HERE/PrinterStandIn.csproj" -nologo -v q >"$DATA/build.log" 2>&1
setsid nohup dotnet "$HERE/bin/PrinterStandIn.dll" "$PORT" "$JOBS" >"$DATA/printer.log" 2>&1 < /dev/null &
echo $! > "$DATA/printer.pid"
for i in $(seq 1 40); do
  kill -0 "$(cat "$DATA/printer.pid")" 2>/dev/null || break   # it died (e.g. the port is taken)
  grep -q "^printer stand-in on" "$DATA/printer.log" && exit 0   # its own listener is up
  sleep 0.25
done
echo "printer stand-in did not start (see $DATA/printer.log)" >&2; exit 1
