#!/bin/bash
# Installs and starts PostgreSQL when needed, makes the role "common", the empty "master"
# database, and the database NAME from db/schema.sql.
# Usage: db/setup.sh NAME [--keep]   (--keep: leave NAME as it is when it exists)
set -e
cd "$(dirname "$0")"
NAME="${1:-common}"
if ! command -v pg_ctlcluster >/dev/null || ! ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
VER=$(ls /usr/lib/postgresql | sort -n | tail -1)
if [ ! -d "/etc/postgresql/$VER/main" ]; then
    pg_createcluster "$VER" main >/dev/null
fi
pg_ctlcluster "$VER" main status >/dev/null 2>&1 || pg_ctlcluster "$VER" main start
for i in $(seq 1 30); do
    su postgres -c "psql -qtAc 'select 1'" >/dev/null 2>&1 && break
    sleep 1
done
psql_su() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtA $*"; }
if [ "$(psql_su "-c \"select 1 from pg_roles where rolname = 'common'\"")" != "1" ]; then
    psql_su "-c \"create role common login createdb password 'common'\"" >/dev/null
fi
if [ "$(psql_su "-c \"select 1 from pg_database where datname = 'master'\"")" != "1" ]; then
    psql_su "-c \"create database master owner common\"" >/dev/null
fi
# A kept database is made anew when the schema has changed since it was made.
SUM=$(md5sum schema.sql | cut -c1-32)
MADE=$(psql_su "-c \"select shobj_description(oid, 'pg_database') from pg_database where datname = '$NAME'\"")
if [ "$2" = "--keep" ] && [ "$MADE" = "$SUM" ]; then
    exit 0
fi
psql_su "-c \"drop database if exists \\\"$NAME\\\" with (force)\"" >/dev/null 2>&1
psql_su "-c \"create database \\\"$NAME\\\" owner common encoding 'UTF8' template template0\"" >/dev/null
PGPASSWORD=common psql -v ON_ERROR_STOP=1 -q -h localhost -U common -d "$NAME" -f schema.sql >/dev/null
psql_su "-c \"comment on database \\\"$NAME\\\" is '$SUM'\"" >/dev/null
