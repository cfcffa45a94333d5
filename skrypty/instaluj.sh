#!/usr/bin/env bash
# Instaluje to, czego potrzebują budowanie, testy i uruchomienie programu (Mono, Xvfb, PostgreSQL, polskie locale).
set -e
brak=()
for p in mono-devel libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil libmono-system-web4.0-cil \
         xvfb xauth postgresql postgresql-plpython3-15 locales; do
  dpkg -s "$p" >/dev/null 2>&1 || brak+=("$p")
done
if [ ${#brak[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${brak[@]}" >/dev/null
fi
if ! locale -a | grep -qix 'pl_PL\.utf-\?8'; then
  grep -qx 'pl_PL.UTF-8 UTF-8' /etc/locale.gen || echo 'pl_PL.UTF-8 UTF-8' >> /etc/locale.gen
  locale-gen >/dev/null
fi
