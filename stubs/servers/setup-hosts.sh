#!/usr/bin/env bash
# Maps the outside host names of hosts.txt to this machine, makes a local CA and one certificate
# for all of them (certs/), and makes the machine trust the CA (update-ca-certificates; wine reads
# the same store). Run again after adding a name to hosts.txt.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
certs=${STANDIN_CERTS:-$here/certs}
mkdir -p "$certs"
mapfile -t names < <(grep -v '^\s*$' "$here/hosts.txt")

for name in "${names[@]}"; do
    grep -qE "^127\.0\.0\.1\s+$name\s*$" /etc/hosts || echo "127.0.0.1 $name" >> /etc/hosts
done

if [ ! -f "$certs/ca.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=zenroRia stand-in CA" \
        -keyout "$certs/ca.key" -out "$certs/ca.crt" 2>/dev/null
fi
san=$(printf 'DNS:%s,' "${names[@]}"); san=${san%,}
openssl req -newkey rsa:2048 -nodes -subj "/CN=${names[0]}" -keyout "$certs/hosts.key" -out "$certs/hosts.csr" 2>/dev/null
printf 'subjectAltName=%s\nbasicConstraints=CA:FALSE\nextendedKeyUsage=serverAuth\n' "$san" > "$certs/ext.cnf"
openssl x509 -req -in "$certs/hosts.csr" -CA "$certs/ca.crt" -CAkey "$certs/ca.key" -CAcreateserial \
    -days 825 -extfile "$certs/ext.cnf" -out "$certs/hosts.crt" 2>/dev/null

cp "$certs/ca.crt" /usr/local/share/ca-certificates/zenroria-standin-ca.crt
update-ca-certificates >/dev/null
