#!/bin/bash
# Stands in for SQL Server: starts PostgreSQL 15 (own cluster in /tmp/wfaukcje/pg, 127.0.0.1:15432, trust auth),
# (re)creates the database `magazyn` from WFAukcje/Baza/*.sql, and starts the TDS stand-in on 127.0.0.1:14333.
# Idempotent; installs what it needs on a new machine. Log and pid files: /tmp/wfaukcje/.
set -euo pipefail
TU=$(cd "$(dirname "$0")" && pwd); REPO=$(cd "$TU/../.." && pwd)
KAT=/tmp/wfaukcje; PGDATA=$KAT/pg; PGBIN=/usr/lib/postgresql/15/bin; PGPORT=15432; PORT=${SQLSERVER_PORT:-14333}
mkdir -p $KAT && chmod 755 $KAT

if [ ! -x $PGBIN/pg_ctl ] || [ ! -f /usr/lib/postgresql/15/lib/plpython3.so ]; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql postgresql-plpython3-15
fi
jako_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

if [ ! -f $PGDATA/PG_VERSION ]; then
  mkdir -p $PGDATA; [ "$(id -u)" = 0 ] && chown postgres:postgres $PGDATA
  LOC=--no-locale; locale -a 2>/dev/null | grep -qi '^c\.utf-\?8$' && LOC=--locale=C.UTF-8
  jako_pg $PGBIN/initdb -D $PGDATA -U postgres --auth=trust -E UTF8 $LOC > $KAT/initdb.log
fi
if ! jako_pg $PGBIN/pg_ctl -D $PGDATA status > /dev/null 2>&1; then
  jako_pg $PGBIN/pg_ctl -D $PGDATA -l $PGDATA/postgres.log -w -o "-p $PGPORT -c listen_addresses=127.0.0.1 -k $PGDATA" start > /dev/null
fi

bash "$TU/stop.sh" --tylko-tds
export PGOPTIONS="-c client_min_messages=warning"
PSQL="psql -h 127.0.0.1 -p $PGPORT -U postgres -X -q -v ON_ERROR_STOP=1"
$PSQL -d postgres -c "drop database if exists magazyn with (force)" -c "create database magazyn"
if [ -d "$REPO/WFAukcje/Baza" ]; then
  for f in $(ls "$REPO"/WFAukcje/Baza/*.sql 2>/dev/null | sort); do
    $PSQL -d magazyn -f "$f" > /dev/null || { echo "Błąd w $f" >&2; exit 1; }
  done
fi

dotnet build "$TU/SqlServer.csproj" -c Release -o $KAT/sqlserver-bin -nologo -v q > $KAT/sqlserver-build.log || { cat $KAT/sqlserver-build.log; exit 1; }
nohup dotnet $KAT/sqlserver-bin/SqlServer.dll $PORT "Host=127.0.0.1;Port=$PGPORT;Username=postgres" > $KAT/sqlserver.log 2>&1 &
echo $! > $KAT/sqlserver.pid
for i in $(seq 1 60); do
  (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && { echo "SQL Server stand-in: 127.0.0.1:$PORT (PostgreSQL 127.0.0.1:$PGPORT, baza magazyn)"; exit 0; }
  sleep 0.5
done
echo "SQL Server stand-in nie wystartował, zob. $KAT/sqlserver.log" >&2; exit 1
