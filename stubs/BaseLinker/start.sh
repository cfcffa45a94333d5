#!/bin/bash
# Starts the stand-in for the BaseLinker API in the background (builds it on first use).
# Usage: start.sh [port=18481] [dane.json]; pid and log in /tmp/wfaukcje/. Idempotent.
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
PORT="${1:-18481}"
DANE="${2:-$DIR/dane.json}"
RUN=/tmp/wfaukcje
PID="$RUN/baselinker.pid"
DLL="$DIR/bin/Release/net10.0/BaseLinker.dll"
mkdir -p "$RUN"
if [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then
    echo "BaseLinker (zastępczy) już działa (pid $(cat "$PID"))"
    exit 0
fi
if [ ! -f "$DLL" ] || [ -n "$(find "$DIR/src" "$DIR/BaseLinker.csproj" -newer "$DLL")" ]; then
    dotnet build "$DIR/BaseLinker.csproj" -c Release -nologo -v q >"$RUN/baselinker-build.log" 2>&1 || { cat "$RUN/baselinker-build.log"; exit 1; }
fi
nohup dotnet "$DLL" "$PORT" "$DANE" >"$RUN/baselinker.log" 2>&1 &
echo $! >"$PID"
for i in $(seq 1 50); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
        echo "BaseLinker (zastępczy) na http://127.0.0.1:$PORT (pid $(cat "$PID"))"
        exit 0
    fi
    sleep 0.2
done
echo "BaseLinker (zastępczy) nie wystartował, zob. $RUN/baselinker.log" >&2
exit 1
