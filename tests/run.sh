#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Xvfb against the stand-in web
# server (stubs/webserver.py), which the program reaches as its HTTP proxy.
set -euo pipefail
cd "$(dirname "$0")/.."
port=18080
# The restore runs before http_proxy is set, so it reaches the real package registry.
dotnet build tests/txt2ipod.Tests
python3 stubs/webserver.py "$port" &
stub=$!
trap 'kill $stub 2>/dev/null || true' EXIT
for _ in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
kill -0 $stub
unset no_proxy NO_PROXY
# LC_ALL=C gives mono a system code page that is not UTF-8, as Windows has, for Encoding.Default.
LC_ALL=C http_proxy=http://127.0.0.1:$port MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 \
    xvfb-run -a -s "-screen 0 1024x768x24" dotnet test tests/txt2ipod.Tests --no-build
