#!/usr/bin/env bash
# Stops what scripts/start.sh started.
cd "$(dirname "$0")/.."
RUN=$PWD/.run
[ -f "$RUN/nginx/nginx.pid" ] && nginx -c "$RUN/nginx/nginx.conf" -p "$RUN/nginx" -s stop
[ -f "$RUN/fastcgi.pid" ] && { kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null; rm -f "$RUN/fastcgi.pid"; }
scripts/services.sh stop
