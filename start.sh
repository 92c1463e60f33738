#!/usr/bin/env bash
# Starts the service on http://127.0.0.1:8080
fastcgi-mono-server4 /applications=/:src/AngularJSServices /socket=tcp:127.0.0.1:9000 &
nginx -c "$PWD/nginx.conf" -g 'daemon off;' &
wait
