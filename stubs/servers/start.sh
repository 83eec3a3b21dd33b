#!/usr/bin/env bash
# Builds and starts the stand-in servers in the background (after setup-hosts.sh) and waits
# until they answer. The log goes to $STANDIN_LOG (default /tmp/standins.log).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
bash "$here/setup-hosts.sh"
export STANDIN_CERTS=${STANDIN_CERTS:-$here/certs}
dotnet build "$here/servers.csproj" -c Release -o "$here/bin/out" >/dev/null
pkill -f "bin/out/servers.dll" 2>/dev/null || true
sleep 1
nohup dotnet "$here/bin/out/servers.dll" > "${STANDIN_LOG:-/tmp/standins.log}" 2>&1 &
pid=$!
for _ in $(seq 1 60); do
    kill -0 $pid 2>/dev/null || break
    curl -s -o /dev/null "http://${STANDIN_IP:-127.0.0.1}/" && exit 0
    sleep 1
done
echo "stand-in servers did not start" >&2; exit 1
