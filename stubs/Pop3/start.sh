#!/bin/bash
# Starts the POP3 stand-in on 127.0.0.1:11110 (maildrops in /tmp/wfaukcje/pop3/<login>/*.eml); idempotent.
set -e
cd "$(dirname "$0")"
mkdir -p /tmp/wfaukcje/pop3
PID=/tmp/wfaukcje/pop3.pid
if [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then exit 0; fi
dotnet build Pop3.csproj -c Release -o /tmp/wfaukcje/pop3-bin >/tmp/wfaukcje/pop3-build.log 2>&1
nohup dotnet /tmp/wfaukcje/pop3-bin/Pop3.dll --port 11110 --katalog /tmp/wfaukcje/pop3 >/tmp/wfaukcje/pop3.log 2>&1 &
echo $! > "$PID"
for i in $(seq 1 50); do
  (exec 3<>/dev/tcp/127.0.0.1/11110) 2>/dev/null && exit 0
  sleep 0.2
done
echo "POP3 stand-in did not start, see /tmp/wfaukcje/pop3.log" >&2
exit 1
