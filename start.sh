#!/usr/bin/env bash
# Builds and starts TalneRio under Mono, with the stand-ins from stubs/: the seller's data folder
# ($TALNERIO_DATA, made from stubs/MarketplaceWebService/example-data on first use) and the web-site
# stand-in on 127.0.0.1:$WEBSITES_PORT, reached through http_proxy. Arguments go to the program
# (SaveOrders [file], SendEmail [true]). Without a display it runs under Xvfb.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
export TALNERIO_DATA=${TALNERIO_DATA:-$HOME/.talnerio-data}
[ -d "$TALNERIO_DATA" ] || cp -r "$here/stubs/MarketplaceWebService/example-data" "$TALNERIO_DATA"
port=${WEBSITES_PORT:-8080}
dotnet build "$here/tests/TalneRio.Tests" -v q -nologo >/dev/null
mono "$here/stubs/WebSites/bin/Debug/net48/WebSites.exe" "$port" &
trap 'kill $! 2>/dev/null' EXIT
export http_proxy=http://127.0.0.1:$port MONO_IOMAP=all
app=(mono "$here/src/TalneRio/bin/Debug/net48/TalneRio.exe" "$@")
if [ -n "${DISPLAY:-}" ]; then "${app[@]}"; else xvfb-run -a "${app[@]}"; fi
