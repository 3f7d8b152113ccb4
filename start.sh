#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8080/ through Mono's FastCGI server behind nginx.
cd "$(dirname "$0")" && dotnet build src || exit 1
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
exec nginx -p "$PWD/" -c nginx.conf
