#!/bin/sh
# Builds the component into bin/, then starts the host on 127.0.0.1: mono-fastcgi-server4 serving
# this folder, behind nginx on $PORT (8080 unless set). Runs until stopped; stopping it stops both.
set -e
WEB=$(cd "$(dirname "$0")" && pwd)
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
RUN=$WEB/run
dotnet build "$WEB/../sobreeefacturaelectronicawc.csproj" -nologo -v q
mkdir -p "$RUN"
sed "s#@WEB@#$WEB#g; s#@RUN@#$RUN#g; s#@PORT@#$PORT#g; s#@FASTCGI_PORT@#$FASTCGI_PORT#g" "$WEB/nginx.conf" > "$RUN/nginx.conf"
fastcgi-mono-server4 --applications=/:"$WEB" --socket=tcp:127.0.0.1:$FASTCGI_PORT --printlog --loglevels=Error > "$RUN/fastcgi.log" 2>&1 &
FASTCGI=$!
trap 'kill $FASTCGI 2>/dev/null; nginx -c "$RUN/nginx.conf" -s quit 2>/dev/null' EXIT INT TERM
echo "host on http://127.0.0.1:$PORT/"
nginx -c "$RUN/nginx.conf" -g 'daemon off;'
