#!/usr/bin/env bash
# Starts the stand-ins the program and the tests need: PostgreSQL (as the postgres user), the
# database alpha2000 made anew from 002_Caratula/sql/Alpha2000.sql and stubs/datos.sql, and the
# SQL Server stand-in (stubs/ServidorSql) in the background on 127.0.0.1:1433.
set -euo pipefail
raiz="$(cd "$(dirname "$0")/.." && pwd)"

if ! pg_lsclusters -h | grep -q online; then
    version="$(pg_lsclusters -h | awk 'NR==1 {print $1}')"
    pg_ctlcluster "$version" main start
fi

psql_pg() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
psql_pg "-c \"DROP DATABASE IF EXISTS alpha2000 WITH (FORCE)\""
psql_pg "-tc \"SELECT 1 FROM pg_roles WHERE rolname = 'caratula'\"" | grep -q 1 \
    || psql_pg "-c \"CREATE ROLE caratula LOGIN PASSWORD 'caratula'\""
psql_pg "-c \"CREATE DATABASE alpha2000 OWNER caratula\""
export PGPASSWORD=caratula
for archivo in "$raiz/002_Caratula/sql/Alpha2000.sql" "$raiz/stubs/datos.sql"; do
    psql -h 127.0.0.1 -U caratula -d alpha2000 -v ON_ERROR_STOP=1 -q -f "$archivo"
done

dotnet build "$raiz/ReporteCaratula.sln" -v q -nologo

if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    nohup dotnet "$raiz/stubs/ServidorSql/bin/Debug/net10.0/ServidorSql.dll" 1433 > /tmp/ServidorSql.log 2>&1 &
    for _ in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break
        sleep 0.2
    done
fi
