#!/usr/bin/env bash
# Builds the site, starts PostgreSQL (role, database and schema made when missing),
# fastcgi-mono-server4 and nginx in the background, and returns once the page answers
# (at once when the site already runs).
set -e
cd "$(dirname "$0")"
curl -sf 'http://127.0.0.1:8080/Show_Order.aspx?parm=List' > /dev/null && exit 0
mkdir -p logs
dotnet build JS/JS.csproj > logs/build.log
pg_ctlcluster 15 main start 2>/dev/null || pg_ctlcluster 15 main status > /dev/null
pg() { runuser -u postgres -- psql -qtAc "$1"; }
[ -n "$(pg "select 1 from pg_roles where rolname = 'shop'")" ] || pg "create role shop login password 'shop'"
[ -n "$(pg "select 1 from pg_database where datname = 'shop'")" ] || pg "create database shop owner shop"
PGPASSWORD=shop psql -q -h 127.0.0.1 -U shop -d shop -f JS/src/App_Data/schema.sql
nohup fastcgi-mono-server4 /applications=/:"$PWD/JS/src" /socket=tcp:127.0.0.1:9000 > logs/fastcgi.log 2>&1 &
nginx -p "$PWD" -c nginx.conf
for i in $(seq 60); do
    curl -sf 'http://127.0.0.1:8080/Show_Order.aspx?parm=List' > /dev/null && exit 0
    sleep 1
done
echo "the site did not answer; see logs/" >&2
exit 1
