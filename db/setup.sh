#!/bin/sh
# Creates the role and the databases of the Default data store on the local PostgreSQL server
# (facturas for the host, facturas_test for the tests) and loads db/schema.sql into each.
# Run as root; the server must be running.
set -e
SCHEMA=$(cd "$(dirname "$0")" && pwd)/schema.sql
psql_admin() { su postgres -c "psql -v ON_ERROR_STOP=1 -tAq $*"; }
[ "$(psql_admin "-c \"SELECT 1 FROM pg_roles WHERE rolname = 'facturas'\"")" = 1 ] ||
   psql_admin "-c \"CREATE ROLE facturas LOGIN PASSWORD 'facturas'\""
for db in facturas facturas_test; do
   [ "$(psql_admin "-c \"SELECT 1 FROM pg_database WHERE datname = '$db'\"")" = 1 ] && continue
   psql_admin "-c \"CREATE DATABASE $db OWNER facturas\""
   PGPASSWORD=facturas psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U facturas -d $db -f "$SCHEMA"
done
