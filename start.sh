#!/bin/bash
# Builds the stand-in into the site's Bin/, then serves the site (src/, or the folder given) at
# http://127.0.0.1:8080/Default.aspx until Ctrl-C.
cd "$(dirname "$0")"
site=$(realpath "${1:-src}")
mkdir -p "$site/Bin"
mcs -target:library -r:System.Configuration -out:"$site/Bin/LORVETRO.iNetNet.dll" stubs/*.cs || exit 1
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
trap exit INT TERM
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c "$PWD/nginx.conf" -g 'daemon off;' &
wait
