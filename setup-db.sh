#!/bin/bash
# Starts PostgreSQL 15 when it is not running, creates the role drugstore and the databases drugstore
# (the program's) and drugstore_test (the tests') when missing, and loads src/schema.sql into both.
# Safe to run again.
set -e
cd "$(dirname "$0")"
pg_lsclusters -h 15 main | grep -q online || pg_ctlcluster 15 main start
as_postgres() { runuser -u postgres -- psql -qtA -v ON_ERROR_STOP=1 "$@"; }
[ -n "$(as_postgres -c "SELECT 1 FROM pg_roles WHERE rolname = 'drugstore'")" ] ||
    as_postgres -c "CREATE ROLE drugstore LOGIN PASSWORD 'drugstore'"
for db in drugstore drugstore_test; do
    [ -n "$(as_postgres -c "SELECT 1 FROM pg_database WHERE datname = '$db'")" ] ||
        as_postgres -c "CREATE DATABASE $db OWNER drugstore"
    PGPASSWORD=drugstore PGOPTIONS="-c client_min_messages=warning" psql -h 127.0.0.1 -U drugstore -d $db -q -v ON_ERROR_STOP=1 -f src/schema.sql
done
