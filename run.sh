#!/usr/bin/env bash
# ./run.sh       builds msgSystem and starts it on $DISPLAY against the stand-ins in stubs/
# ./run.sh test  builds it and runs every test under xvfb-run against the same stand-ins
set -euo pipefail
cd "$(dirname "$0")"

# Build before http_proxy is set: NuGet would go through it.
if [ "${1:-}" = test ]; then
    dotnet build tests/msgSystem.Tests -nologo -v q
else
    dotnet build src -nologo -v q
fi
gcc -shared -fPIC -o stubs/wininet/libwininet.so stubs/wininet/wininet.c

port_file=$(mktemp)
python3 stubs/server.py >"$port_file" 2>/dev/null &
server=$!
trap 'kill $server 2>/dev/null; rm -f "$port_file"' EXIT
until [ -s "$port_file" ]; do sleep 0.1; done
export http_proxy=http://127.0.0.1:$(head -n 1 "$port_file")
export LD_LIBRARY_PATH=$PWD/stubs/wininet${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}

if [ "${1:-}" = test ]; then
    xvfb-run -a dotnet test tests/msgSystem.Tests --no-build -nologo
else
    mono src/bin/Debug/net48/msgSystem.exe
fi
