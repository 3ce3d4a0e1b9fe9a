#!/bin/bash
# Hosts the PDA web service (Service.asmx, BLL.asmx) and the query pages (WebQuery.aspx,
# WebDecryptQuery.aspx) on http://127.0.0.1:PORT/. Debian's xsp4 (mono-xsp4 4.2) does not start on
# Debian's Mono 6.8 (it needs TLS types Mono.Security no longer has), so the same project's
# FastCGI server (mono-fastcgi-server4) runs the site, with nginx in front of it on loopback.
# Lays out a site folder: the markup files and Web.config from this folder, bin/ with
# PdaWebService.dll (from the suite's bin/, built first if missing) and the assemblies of that
# bin/ it references. stop.sh stops it.
# Settings (environment): PDAWS_PORT (default 8091), PDAWS_SITE (site folder, default
# /var/tmp/pdawebservice), PDAWS_DATABASE (account database, default as in Web.config);
# SQLSERVER_STANDIN_PORT (default from ../stubs/sqlserver/standin.conf) goes into the connection strings.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
ROOT=$(dirname "$HERE")
PORT=${PDAWS_PORT:-8091}
SITE=${PDAWS_SITE:-/var/tmp/pdawebservice}
DBPORT_ENV=$SQLSERVER_STANDIN_PORT
. "$ROOT/stubs/sqlserver/standin.conf"
DBPORT=${DBPORT_ENV:-$SQLSERVER_STANDIN_PORT}

if ! command -v fastcgi-mono-server4 >/dev/null 2>&1 || ! command -v nginx >/dev/null 2>&1; then
  (apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-fastcgi-server4 nginx-light) >/dev/null
fi
[ -f "$ROOT/bin/PdaWebService.dll" ] || (cd "$HERE" && dotnet build -nologo -v q) >/dev/null

bash "$HERE/stop.sh"
mkdir -p "$SITE" && rm -rf "$SITE/bin" "$SITE/tmp" && mkdir "$SITE/bin" "$SITE/tmp"
cp "$HERE"/*.asmx "$HERE"/*.aspx "$SITE/"
sed -e "s/127\.0\.0\.1,[0-9]*/127.0.0.1,$DBPORT/g" \
    -e "${PDAWS_DATABASE:+s/Initial Catalog=XBDB[^\"]*\"/Initial Catalog=$PDAWS_DATABASE\"/}" \
    "$HERE/Web.config" > "$SITE/Web.config"
# PdaWebService.dll and, one by one, the assemblies of the suite's bin/ that it references.
todo=PdaWebService
while [ -n "$todo" ]; do
  set -- $todo; name=$1; shift; todo="$*"
  for f in "$ROOT/bin/$name.dll" "$ROOT/bin/$name.exe"; do
    if [ -f "$f" ] && [ ! -f "$SITE/bin/$(basename "$f")" ]; then
      cp "$f" "$SITE/bin/"
      todo="$todo $(monodis --assemblyref "$f" | sed -n 's/^\s*Name=//p')"
    fi
  done
done

cat > "$SITE/nginx.conf" <<CONF
user $(id -un);
worker_processes 1;
pid $SITE/nginx.pid;
error_log $SITE/nginx-error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path $SITE/tmp/body; fastcgi_temp_path $SITE/tmp/fastcgi;
  proxy_temp_path $SITE/tmp/proxy; uwsgi_temp_path $SITE/tmp/uwsgi; scgi_temp_path $SITE/tmp/scgi;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_read_timeout 600;
      fastcgi_pass unix:$SITE/fcgi.sock;
    }
  }
}
CONF

cd "$SITE"
setsid nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=unix:"$SITE/fcgi.sock" >"$SITE/fastcgi.log" 2>&1 < /dev/null &
echo $! > "$SITE/fastcgi.pid"
nginx -c "$SITE/nginx.conf" -p "$SITE" 2>>"$SITE/nginx-error.log"
for i in $(seq 1 60); do
  (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && [ -S "$SITE/fcgi.sock" ] && exit 0
  sleep 0.5
done
echo "the PDA web service did not start on 127.0.0.1:$PORT (see $SITE/fastcgi.log, $SITE/nginx-error.log)" >&2
exit 1
