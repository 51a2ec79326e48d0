#!/usr/bin/env bash
# Stops the SQL maintenance service that scripts/maintenance-start.sh started (mono-service runs its OnStop and exits).
cd "$(dirname "$0")/.."
LOCK=$PWD/.run/maintenance.lock
[ -f "$LOCK" ] || exit 0
pid=$(cat "$LOCK")
kill "$pid" 2>/dev/null
for _ in $(seq 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
