#!/bin/bash
# Part of the SQL Server stand-in: stands in for the mariadb client when start.sh has db/load.sh write the
# account template (bin/XBDB<SID>.mdf): the script load.sh pipes to the client goes to stdout instead;
# the CREATE DATABASE call (-e) does nothing.
for a in "$@"; do [ "$a" = -e ] && exit 0; done
exec cat
