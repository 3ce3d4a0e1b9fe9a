#!/bin/bash
# Starts the PDA client (006, bin/PDA.exe) on Mono, in Xvfb when no display is set. It talks to the
# PDA web service (start it first: bash stubs/sqlserver/start.sh && bash PdaWebService/start.sh)
# at the address in bin/SystemSet.xml (WebService, http://127.0.0.1:8091/Service.asmx).
# Builds PDA.exe when missing, and brings its local database bin/DB.sdf (SQL Server Compact on the
# device; an SQLite file under stubs/SqlServerCe) up to DB.sql: a missing file is created, missing
# tables are added, rows stay.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(dirname "$HERE")
[ -f "$ROOT/bin/PDA.exe" ] || (cd "$HERE" && dotnet build -nologo -v q) >/dev/null
python3 -c 'import sqlite3, sys; sqlite3.connect(sys.argv[1]).executescript(open(sys.argv[2], encoding="utf-8").read())' \
  "$ROOT/bin/DB.sdf" "$HERE/DB.sql"
cd "$ROOT"
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then exec mono bin/PDA.exe "$@"; fi
exec xvfb-run -a mono bin/PDA.exe "$@"
