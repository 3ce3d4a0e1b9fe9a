#!/bin/bash
# Stops the PDA web service that start.sh started: its nginx and its FastCGI server, by the ids
# kept in the site folder.
SITE=${PDAWS_SITE:-/var/tmp/pdawebservice}
for f in "$SITE/nginx.pid" "$SITE/fastcgi.pid"; do
  if [ -f "$f" ]; then
    pid=$(cat "$f")
    kill "$pid" 2>/dev/null || true
    for i in $(seq 1 20); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
    rm -f "$f"
  fi
done
rm -f "$SITE/fcgi.sock"
