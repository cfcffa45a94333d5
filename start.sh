#!/usr/bin/env bash
# Uruchamia program tak, jak robią to jego użytkownicy: stawia bazę i stand-iny (stubs/), zapisuje konfigurację
# programu wskazującą na nie i startuje WFAukcje.exe pod Mono (pod Xvfb, gdy nie ma ekranu).
set -e
cd "$(dirname "$0")"
bash skrypty/instaluj.sh
dotnet build WFAukcje.slnx -c Debug -nologo -v q
# Klient e-Poczty (stubs/EPoczta) w układzie instalacji: <Common Files>/RALSAVEL/e-Poczta/mailing.exe; program czyta
# katalog Common Files ze zmiennej CommonProgramFiles (Utils.ZwrocSicezkeDoCommonFiles).
export CommonProgramFiles="$PWD/stubs/EPoczta/bin/CommonFiles"
dotnet build stubs/EPoczta/EPoczta.csproj -c Debug -nologo -v q -o "$CommonProgramFiles/RALSAVEL/e-Poczta"
bash skrypty/uslugi.sh start
trap 'bash skrypty/uslugi.sh stop' EXIT
katalog=WFAukcje/bin/Debug/net48
cat > "$katalog/WFAukcje.exe.config" <<KONFIG
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <appSettings>
    <add key="Serwer" value="127.0.0.1,14333" />
    <add key="Baza" value="MAGAZYN" />
    <add key="Uzytkownik" value="ADMIN" />
    <add key="Haslo" value="" />
    <add key="AllegroApiUrl" value="http://127.0.0.1:18480" />
    <add key="AllegroLogowanieUrl" value="http://127.0.0.1:18480" />
    <add key="BaseLinkerUrl" value="http://127.0.0.1:18481/connector.php" />
    <add key="AktualnosciUrl" value="http://127.0.0.1:18480/aktualnosci" />
  </appSettings>
</configuration>
KONFIG
export MONO_IOMAP=all
export LANG=pl_PL.UTF-8 LC_ALL=pl_PL.UTF-8
if [ -n "$DISPLAY" ]; then
  mono "$katalog/WFAukcje.exe"
else
  xvfb-run -a -s "-screen 0 1600x1000x24" mono "$katalog/WFAukcje.exe"
fi
