#!/usr/bin/env bash
# Uruchamia (start) lub zatrzymuje (stop) stand-iny z katalogu stubs/: najpierw bazę, potem usługi sieciowe.
cd "$(dirname "$0")/.."
akcja=${1:-start}
lista="SqlServer Allegro BaseLinker Pop3"
[ "$akcja" = stop ] && lista="Pop3 BaseLinker Allegro SqlServer"
for s in $lista; do
  if [ -f "stubs/$s/$akcja.sh" ]; then
    bash "stubs/$s/$akcja.sh" || { [ "$akcja" = start ] && exit 1; }
  fi
done
exit 0
