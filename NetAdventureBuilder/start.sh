#!/bin/bash
# Serves the web application on http://localhost:8765/ until it is stopped.
here=$(cd "$(dirname "$0")" && pwd)
run=$(mktemp -d)
sed "s#@ROOT@#$here/src#" "$here/nginx.conf" > "$run/nginx.conf"
cd "$here/src"
fastcgi-mono-server4 /applications=/:"$here/src" /socket=tcp:127.0.0.1:9765 &
nginx -p "$run" -c "$run/nginx.conf" -g "daemon off;" &
trap 'kill $(jobs -p); wait; rm -rf "$run"' EXIT
trap exit INT TERM
wait
