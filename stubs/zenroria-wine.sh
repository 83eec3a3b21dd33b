#!/usr/bin/env bash
# Runs zenroRia here under wine: publishes it for Windows (self-contained), prepares
# a wine prefix (font substitutes for Segoe UI / Microsoft Sans Serif / Tahoma, which wine lacks;
# a config.json for the local MariaDB if none is there) and starts it under wine on an Xvfb
# display. Arguments go to zenroRia (e.g. -startup).
#   WINEPREFIX  (default ~/.wine-zenroria)   DISPLAY (default :99)   ZENRORIA_DB (default zenroria)
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
export WINEPREFIX=${WINEPREFIX:-$HOME/.wine-zenroria} DISPLAY=${DISPLAY:-:99} WINEDEBUG=${WINEDEBUG:--all}
# Under wine the runtime's W^X double mapping of JIT code breaks when dynamic methods are freed:
# after a few dozen invoices sent in a row zenroRia died with "Internal CLR error (0x80131506) at
# DynamicResolver+DestroyScout.Finalize()". Without W^X the same runs go through.
export DOTNET_EnableWriteXorExecute=0
rid=win-x64; [ "$(uname -m)" = aarch64 ] && rid=win-arm64
out=${ZENRORIA_OUT:-/tmp/zenroria-$rid}
dotnet publish "$root/zenroRia" -c Release -r $rid --self-contained -o "$out" >/dev/null
# the Backup window installs selveVan from a "service" folder beside zenroRia.exe
dotnet publish "$root/selveVan" -c Release -r $rid --self-contained -o "$out/service" >/dev/null
if ! xdpyinfo -display "$DISPLAY" >/dev/null 2>&1; then
    (Xvfb "$DISPLAY" -screen 0 1600x1000x24 >/dev/null 2>&1 &)
    sleep 2
fi
wineboot -i >/dev/null 2>&1
for font in "Segoe UI" "Microsoft Sans Serif" "Tahoma"; do
    wine reg add 'HKCU\Software\Wine\Fonts\Replacements' /v "$font" /d "Liberation Sans" /f >/dev/null 2>&1
done
# Windows drops the trailing dot of "e-LanvaRel I.K.E.", so this is the folder the program reads.
config="$WINEPREFIX/drive_c/users/$(id -un)/AppData/Roaming/e-LanvaRel I.K.E/MyData"
if [ ! -f "$config/config.json" ]; then
    mkdir -p "$config"
    printf '{"Server":"127.0.0.1","Port":"3306","Database":"%s","UserName":"zenroria","Password":"zenroria","BackupFile":null,"BackupFileSQL":null,"TCPServer":"127.0.0.1","TCPPort":"9100"}\n' \
        "${ZENRORIA_DB:-zenroria}" > "$config/config.json"
fi
exec wine "$out/zenroRia.exe" "$@"
