#!/bin/bash
# Stands in for SQL Server: stops the TDS stand-in and the PostgreSQL cluster started by start.sh (idempotent).
# With --tylko-tds only the TDS stand-in is stopped.
KAT=/tmp/wfaukcje; PGDATA=$KAT/pg; PGBIN=/usr/lib/postgresql/15/bin
if [ -f $KAT/sqlserver.pid ]; then
  PID=$(cat $KAT/sqlserver.pid)
  if kill -0 "$PID" 2>/dev/null; then kill "$PID"; for i in $(seq 1 20); do kill -0 "$PID" 2>/dev/null || break; sleep 0.25; done; fi
  rm -f $KAT/sqlserver.pid
fi
[ "${1:-}" = "--tylko-tds" ] && exit 0
if [ -f $PGDATA/PG_VERSION ] && [ -x $PGBIN/pg_ctl ]; then
  if [ "$(id -u)" = 0 ]; then runuser -u postgres -- $PGBIN/pg_ctl -D $PGDATA -m fast -w stop > /dev/null 2>&1 || true
  else $PGBIN/pg_ctl -D $PGDATA -m fast -w stop > /dev/null 2>&1 || true; fi
fi
exit 0
