#!/bin/bash
# Stops the printer stand-in started by start.sh (the job files stay).
JOBS=${PRINTER_STANDIN_JOBS:-/var/tmp/printer-standin/jobs}
DATA=$(dirname "$JOBS")
if [ -f "$DATA/printer.pid" ]; then
  kill "$(cat "$DATA/printer.pid")" 2>/dev/null || true
  rm -f "$DATA/printer.pid"
fi
exit 0
