#!/usr/bin/env bash
# The README's test command: builds, starts what the tests need, runs the test program under Mono.
set -u
cd "$(dirname "$0")/.."
root=$PWD
dotnet build TaldaRa.sln -c Release -nologo -v q || exit 1

pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null; done; }
trap cleanup EXIT

if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:97
    Xvfb :97 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
    pids+=($!)
    sleep 1
fi

cd "$root/tests/TaldaRa.Tests/bin/Release/net48"
MONO_IOMAP=all mono TaldaRa.Tests.exe RESTART "${TEST_USER:-tester}" "${TEST_PASSWORD:-tester}"
exit $?
