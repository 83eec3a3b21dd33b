#!/usr/bin/env bash
# Maps the outside host names of hosts.txt to this machine, makes a local CA and one certificate
# for all of them (certs/), and makes the machine trust the CA (update-ca-certificates; wine reads
# the same store). Run again after adding a name to hosts.txt. STANDIN_IP (default 127.0.0.1) is
# the loopback address the names go to.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
certs=${STANDIN_CERTS:-$here/certs}
mkdir -p "$certs"
mapfile -t names < <(grep -v '^\s*$' "$here/hosts.txt")

ip=${STANDIN_IP:-127.0.0.1}
for name in "${names[@]}"; do
    # STANDIN_ONLY (a regex) limits which names are mapped to this ip, for two servers side by side
    [[ -z "${STANDIN_ONLY:-}" || "$name" =~ $STANDIN_ONLY ]] || continue
    sed -i "/\s$name\s*\$/d" /etc/hosts
    echo "$ip $name" >> /etc/hosts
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

# named after the CA, so that the CAs of stand-in servers run side by side are all trusted
fingerprint=$(openssl x509 -noout -fingerprint -sha256 -in "$certs/ca.crt" | tr -d ":" | cut -d= -f2 | cut -c1-12)
cp "$certs/ca.crt" "/usr/local/share/ca-certificates/zenroria-standin-ca-$fingerprint.crt"
update-ca-certificates >/dev/null
