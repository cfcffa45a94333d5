#!/bin/bash
# Starts the stand-in for the marketplace (Allegro) REST API in the background (builds it on first use).
# Usage: start.sh [port=18480] [dane.json]; pid and log in /tmp/wfaukcje/. Idempotent.
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
PORT="${1:-18480}"
DANE="${2:-$DIR/dane.json}"
RUN=/tmp/wfaukcje
PID="$RUN/allegro.pid"
DLL="$DIR/bin/Release/net10.0/Allegro.dll"
mkdir -p "$RUN"
if [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then
    echo "Allegro (zastępczy) już działa (pid $(cat "$PID"))"
    exit 0
fi
if [ ! -f "$DLL" ] || [ -n "$(find "$DIR/src" "$DIR/Allegro.csproj" -newer "$DLL")" ]; then
    dotnet build "$DIR/Allegro.csproj" -c Release -nologo -v q >"$RUN/allegro-build.log" 2>&1 || { cat "$RUN/allegro-build.log"; exit 1; }
fi
nohup dotnet "$DLL" "$PORT" "$DANE" >"$RUN/allegro.log" 2>&1 &
echo $! >"$PID"
for i in $(seq 1 50); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
        echo "Allegro (zastępczy) na http://127.0.0.1:$PORT (pid $(cat "$PID"))"
        exit 0
    fi
    sleep 0.2
done
echo "Allegro (zastępczy) nie wystartował, zob. $RUN/allegro.log" >&2
exit 1
