#!/usr/bin/env bash
# Starts the program under Mono, with the stand-in for the classifieds site and the vendor's server
# (stubs/server.py; options for it in STUB_ARGS, e.g. STUB_ARGS="--version 20991231").
# Arguments are passed on to the program: any argument starts it minimised.
set -e
here=$(cd "$(dirname "$0")" && pwd)
exe="$here/src/bin/Release/net48/AdNotifier.exe"
if [ ! -f "$exe" ] || [ -n "$(find "$here/src" -newer "$exe" \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' \))" ]; then
  dotnet build -c Release "$here/src" >&2
fi
# What Windows has and Mono lacks: backslash paths, and the key of the programs started at logon.
export MONO_IOMAP=all
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
log=$(mktemp)
python3 "$here/stubs/server.py" $STUB_ARGS >"$log" &
stub=$!
trap 'kill $stub 2>/dev/null; rm -f "$log"' EXIT
until grep -q '^port ' "$log"; do
  kill -0 $stub 2>/dev/null || { echo "the stand-in did not start" >&2; exit 1; }
  sleep 0.1
done
port=$(sed -n 's/^port //p' "$log")
# Its https (the alerts' settings.php) is answered with a certificate of its own. Mono trusts it from a
# store of the program's runs alone: cert-sync replaces what a store held, so not the user's own. It also
# removes an older certificate under the same name after adding this one, so the store is laid anew.
export XDG_CONFIG_HOME="$here/stubs/data/config"
rm -rf "$XDG_CONFIG_HOME/.mono"
cert-sync --user --quiet "$here/stubs/data/cert.pem" >/dev/null
echo "stand-in for the classifieds site and the vendor's server: http://127.0.0.1:$port" >&2
http_proxy="http://127.0.0.1:$port" mono "$exe" "$@"
