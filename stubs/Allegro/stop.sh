#!/bin/bash
# Stops the stand-in for the marketplace (Allegro) REST API started by start.sh. Idempotent.
PID=/tmp/wfaukcje/allegro.pid
if [ -f "$PID" ]; then
    kill "$(cat "$PID")" 2>/dev/null || true
    rm -f "$PID"
fi
