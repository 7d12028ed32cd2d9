#!/bin/sh
# Stand-in for the remote service's HTTPS set-up: makes one self-signed certificate for
# localhost (once), trusts it system-wide and for Mono, and installs it for Mono's HttpListener
# as {port}.cer + {port}.pvk for every port given. Run as root: setup-https.sh PORT [PORT...]
set -e
[ $# -gt 0 ] || { echo "usage: $0 PORT [PORT...]" >&2; exit 2; }
crt=/usr/local/share/ca-certificates/servicestandin-localhost.crt
dir="${XDG_CONFIG_HOME:-$HOME/.config}/.mono/httplistener"
key="$dir/servicestandin-localhost.key"
mkdir -p "$dir"
if [ ! -s "$crt" ] || [ ! -s "$key" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" \
        -addext "subjectAltName=DNS:localhost" -keyout "$key" -out "$dir/localhost.pem" 2>/dev/null
    install -m 644 "$dir/localhost.pem" "$crt"
    rm -f "$dir/localhost.pem"
    update-ca-certificates >/dev/null 2>&1
    cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
fi
for port in "$@"; do
    openssl x509 -in "$crt" -outform DER -out "$dir/$port.cer"
    openssl rsa -in "$key" -outform PVK -pvk-none -out "$dir/$port.pvk" 2>/dev/null
done
echo "HTTPS certificate for localhost installed for port(s): $*"
