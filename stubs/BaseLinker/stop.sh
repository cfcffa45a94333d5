#!/bin/bash
# Stops the stand-in for the BaseLinker API started by start.sh. Idempotent.
PID=/tmp/wfaukcje/baselinker.pid
if [ -f "$PID" ]; then
    kill "$(cat "$PID")" 2>/dev/null || true
    rm -f "$PID"
fi
