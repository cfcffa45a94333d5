#!/usr/bin/env bash
# Buduje całe rozwiązanie i uruchamia wszystkie testy; ostatni wiersz: "N passed, N failed".
set -e
cd "$(dirname "$0")"
bash skrypty/instaluj.sh
dotnet build WFAukcje.slnx -c Debug -nologo -v q
bash skrypty/uslugi.sh start
trap 'bash skrypty/uslugi.sh stop' EXIT
export MONO_IOMAP=all
export LANG=pl_PL.UTF-8 LC_ALL=pl_PL.UTF-8
set +e
pakiety=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')
xvfb-run -a mono "$pakiety/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/bin/Debug/net48/Testy.dll -nologo | tee /tmp/wfaukcje-testy.log
kod=${PIPESTATUS[0]}
set -e
linia=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/wfaukcje-testy.log | tail -1)
read -r razem bledy nieudane pominiete <<<"$(echo "$linia" | grep -o '[0-9]\+' | tr '\n' ' ')"
echo "$(( ${razem:-0} - ${bledy:-0} - ${nieudane:-0} - ${pominiete:-0} )) passed, $(( ${bledy:-0} + ${nieudane:-0} )) failed"
[ -n "$linia" ] && exit $kod || exit 1
