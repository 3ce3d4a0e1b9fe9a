#!/bin/bash
# Loads the suite's schema (db/) into MariaDB with the mariadb client.
#   db/load.sh DBNAME [client options]          account database: system.sql, the module files, system.final.sql
#   db/load.sh --meta DBNAME [client options]   meta database XBMB<SID>: meta.sql
#   db/load.sh --first [SID] [client options]   both: XBMB<SID> and its first account XBDB<SID> (SID default 3000Z)
# Client options go to mariadb, e.g. --socket=/var/tmp/sqlserver-standin/mysqld.sock -uroot.
# MARIADB names another client; SYS_VERSION sets Sys_Version (the client's Application.ProductVersion).
# Databases are created when missing; loading again keeps the data.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
MARIADB=${MARIADB:-mariadb}

load() {  # load MODE DBNAME [client options]
  local mode=$1 db=$2; shift 2
  if ! [[ "$db" =~ ^[A-Za-z0-9_]+$ ]]; then echo "load.sh: bad database name '$db'" >&2; exit 2; fi
  local files=()
  if [ "$mode" = meta ]; then
    files=("$HERE/meta.sql")
  else
    files=("$HERE/system.sql")
    for f in "$HERE"/*.sql; do
      case "$(basename "$f")" in system.sql|system.final.sql|meta.sql) ;; *) files+=("$f") ;; esac
    done
    files+=("$HERE/system.final.sql")
  fi
  "$MARIADB" "$@" -e "CREATE DATABASE IF NOT EXISTS \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"
  {
    echo "SET NAMES utf8mb4; SET SESSION sql_mode = 'NO_ENGINE_SUBSTITUTION'; SET @db_name = '$db';"
    for f in "${files[@]}"; do cat "$f"; echo; done
    if [ "$mode" != meta ] && [ -n "$SYS_VERSION" ]; then
      printf "DELETE FROM Sys_Version; INSERT INTO Sys_Version (Verions) VALUES ('%s');\n" "${SYS_VERSION//\'/}"
    fi
  } | "$MARIADB" "$@" --default-character-set=utf8mb4 --database="$db"
}

case "$1" in
  --meta) shift; db=$1; shift; load meta "$db" "$@" ;;
  --first)
    shift; sid=3000Z
    if [ $# -gt 0 ] && [[ "$1" != -* ]]; then sid=$1; shift; fi
    load meta "XBMB$sid" "$@"
    load account "XBDB$sid" "$@" ;;
  ""|-*) echo "usage: $0 [--meta] DBNAME [mariadb options] | $0 --first [SID] [mariadb options]" >&2; exit 2 ;;
  *) db=$1; shift; load account "$db" "$@" ;;
esac
