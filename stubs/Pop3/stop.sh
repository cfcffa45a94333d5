#!/bin/bash
# Stops the POP3 stand-in started by start.sh; idempotent.
PID=/tmp/wfaukcje/pop3.pid
if [ -f "$PID" ]; then
  kill "$(cat "$PID")" 2>/dev/null || true
  rm -f "$PID"
fi
