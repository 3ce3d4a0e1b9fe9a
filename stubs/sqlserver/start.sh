#!/bin/bash
# Starts the stand-in for SQL Server (for this suite, over MariaDB): a private MariaDB instance
# (socket only) and the TDS stand-in on 127.0.0.1:PORT. Idempotent: what already runs is kept.
# Settings: standin.conf beside this file; environment variables of the same names override it.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT_ENV=$SQLSERVER_STANDIN_PORT; DATA_ENV=$SQLSERVER_STANDIN_DATA; SID_ENV=$SQLSERVER_STANDIN_SID
. "$HERE/standin.conf"
PORT=${PORT_ENV:-$SQLSERVER_STANDIN_PORT}; DATA=${DATA_ENV:-$SQLSERVER_STANDIN_DATA}; SID=${SID_ENV:-$SQLSERVER_STANDIN_SID}
export SQLSERVER_STANDIN_PORT=$PORT SQLSERVER_STANDIN_DATA=$DATA
[[ "$PORT" =~ ^[0-9]+$ && "$SID" =~ ^[A-Za-z0-9_]+$ ]] || { echo "standin.conf: bad port '$PORT' or SID '$SID'" >&2; exit 2; }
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
# MariaDB's temporary files go under DATA (also in a folder made earlier), out of reach of whatever cleans /tmp
mkdir -p "$DATA/tmp"; grep -q '^tmpdir=' "$DATA/my.cnf" || echo "tmpdir=$DATA/tmp" >> "$DATA/my.cnf"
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

# First setup from db/ (db/load.sh): the meta database XBMB<SID> with its account list, and the first account
# database XBDB<SID>, each when it does not exist yet (a load that fails drops its database again).
DB_DIR=$(cd "$HERE/../.." && pwd)/db; BIN_DIR=$(cd "$HERE/../.." && pwd)/bin
has_db() { [ "$(mariadb --socket="$SOCK" -uroot -N -e "SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = '$1'")" = 1 ]; }
first_load() {  # first_load DBNAME [--meta]
  has_db "$1" && return 0
  if ! "$DB_DIR/load.sh" $2 "$1" --socket="$SOCK" -uroot >>"$DATA/load.log" 2>&1; then
    mariadb --socket="$SOCK" -uroot -e "DROP DATABASE IF EXISTS \`$1\`" >/dev/null 2>&1
    echo "loading $1 from db/ failed (see $DATA/load.log)" >&2; exit 1
  fi
  # the account list names the stand-in's address: its port as set here
  [ "$2" = --meta ] && mariadb --socket="$SOCK" -uroot "$1" -e "UPDATE DataBaseAccount SET Server = '127.0.0.1,$PORT' WHERE Server = '127.0.0.1,14330'"
  return 0
}
if [ -x "$DB_DIR/load.sh" ]; then
  first_load "XBMB$SID" --meta
  first_load "XBDB$SID"
  # Templates of 045, beside the programs: bin/NAME.mdf is the database's schema as one SQL script (what db/load.sh
  # feeds the client; sp_attach_db loads it), bin/NAME_log.ldf an empty file. XBDB<SID> for the new-account screen;
  # for initialise (DBInstance) also the meta database XBMB<SID> (its account row naming this port) and the demo
  # account XBDB<SID>Demo (the account schema).
  template() {  # template DBNAME [--meta]
    local MDF=$BIN_DIR/$1.mdf
    if [ ! -f "$MDF" ] || [ -n "$(find "$DB_DIR" -maxdepth 1 \( -name '*.sql' -o -name load.sh -o -path "$DB_DIR" \) -newer "$MDF")" ]; then
      mkdir -p "$BIN_DIR"
      MARIADB="$HERE/script-client.sh" "$DB_DIR/load.sh" $2 "$1" > "$MDF.tmp" &&
        sed -i "s/'127\.0\.0\.1,14330'/'127.0.0.1,$PORT'/" "$MDF.tmp" && mv "$MDF.tmp" "$MDF"
    fi
    [ -f "$BIN_DIR/$1_log.ldf" ] || : > "$BIN_DIR/$1_log.ldf"
  }
  template "XBDB$SID"; template "XBDB${SID}Demo"; template "XBMB$SID" --meta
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
