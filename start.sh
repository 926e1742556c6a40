#!/bin/sh
cd "$(dirname "$0")" || exit 1
dotnet build src -v q || exit 1
service postgresql start
su postgres -c "psql -q" < src/App_Data/dbAgendaContatos.sql
nginx -p "$PWD" -c nginx.conf
exec fastcgi-mono-server4 /applications=/:"$PWD/src/" /socket=tcp:127.0.0.1:9000
