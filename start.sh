#!/bin/sh
# Builds the site and serves it at http://127.0.0.1:8080/
cd "$(dirname "$0")" || exit 1
site=$PWD/src/Grid_In_MVC_In_Web_Forms_Help--Frozenco/MvcApplication3/MvcApplication3
dotnet build "$site" || exit 1
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 &
exec nginx -p "$PWD/" -c nginx.conf -e stderr
