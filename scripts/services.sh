#!/usr/bin/env bash
# The services the site needs on this machine, on loopback ports: PostgreSQL (a private cluster in .run/pg
# holding the clinic's FrontDesk database), the SQL Server stand-in in front of it, and an SMTP server that
# keeps the mail it receives in the maildir .run/mail.
# Usage: scripts/services.sh start|stop|reset   (reset: a new, empty database)
set -euo pipefail
cd "$(dirname "$0")/.."
RUN=$PWD/.run
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | tail -1)
PGPORT=${PGPORT:-55432} TDSPORT=${TDSPORT:-51433} SMTPPORT=${SMTPPORT:-52525}
DB=001_BookingGateway/Database

psql_admin() { psql -h "$RUN/pg" -p $PGPORT -U postgres -v ON_ERROR_STOP=1 -q "$@"; }

start_pg() {
  local fresh=
  if [ ! -d "$RUN/pg/data" ]; then
    mkdir -p "$RUN/pg" && chown postgres "$RUN/pg"
    # PostgreSQL runs as the postgres user, who must be able to reach the checkout's folder.
    local dir=$RUN
    until su postgres -c "test -x '$RUN/pg'" || [ "$dir" = / ]; do chmod o+x "$dir"; dir=$(dirname "$dir"); done
    su postgres -c "$PGBIN/initdb -D '$RUN/pg/data' -U postgres --auth-local=trust --auth-host=scram-sha-256" >/dev/null
    fresh=1
  fi
  su postgres -c "$PGBIN/pg_ctl -D '$RUN/pg/data' status" >/dev/null && return 0
  su postgres -c "$PGBIN/pg_ctl -D '$RUN/pg/data' -l '$RUN/pg/log' -w -o \"-p $PGPORT -k '$RUN/pg' -c listen_addresses=127.0.0.1\" start" >/dev/null
  if [ -n "$fresh" ]; then
    echo "CREATE ROLE bookinggateway LOGIN SUPERUSER PASSWORD :'password';" | psql_admin -v password=bookinggateway -d postgres
    psql_admin -d postgres -c "CREATE DATABASE frontdesk OWNER bookinggateway"
    for f in "$DB"/schema.sql $(ls "$DB"/procedures*.sql 2>/dev/null) "$DB"/settings.sql; do
      [ -f "$f" ] && PGPASSWORD=bookinggateway psql -h 127.0.0.1 -p $PGPORT -U bookinggateway -d frontdesk -v ON_ERROR_STOP=1 -q -f "$f"
    done
  fi
}

start_bg() { # name, command...
  local name=$1; shift
  [ -f "$RUN/$name.pid" ] && kill -0 "$(cat "$RUN/$name.pid")" 2>/dev/null && return 0
  setsid "$@" > "$RUN/$name.log" 2>&1 < /dev/null &
  echo $! > "$RUN/$name.pid"
}

wait_port() {
  for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.2; done
  echo "nothing listens on port $1" >&2; return 1
}

start() {
  mkdir -p "$RUN"/mail/{cur,new,tmp}
  start_pg
  [ -f stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll ] || dotnet build stubs/SqlServerStandIn/SqlServerStandIn.csproj >/dev/null
  start_bg standin dotnet stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll --port $TDSPORT --pg-port $PGPORT
  start_bg smtp /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:$SMTPPORT -c aiosmtpd.handlers.Mailbox "$RUN/mail"
  wait_port $TDSPORT && wait_port $SMTPPORT
}

stop() {
  for name in standin smtp; do
    [ -f "$RUN/$name.pid" ] && { kill "$(cat "$RUN/$name.pid")" 2>/dev/null || true; rm -f "$RUN/$name.pid"; }
  done
  [ -f "$RUN/pg/data/postmaster.pid" ] && su postgres -c "$PGBIN/pg_ctl -D '$RUN/pg/data' -m fast -w stop" >/dev/null || true
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  reset) stop; rm -rf "$RUN/pg"; start ;;
  *) echo "usage: $0 start|stop|reset" >&2; exit 2 ;;
esac
