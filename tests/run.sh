#!/usr/bin/env bash
# The README's test command: builds, starts the SQL Server stand-in on a fresh database with the
# test user, runs the test program under Mono (Xvfb when there is no display), stops what it started.
set -u
cd "$(dirname "$0")/.."
root=$PWD
dotnet build TaldaRa.sln -c Release -nologo -v q || exit 1

pids=()
tmp=$(mktemp -d)
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null; done; rm -rf "$tmp"; }
trap cleanup EXIT

if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:97
    Xvfb :97 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
    pids+=($!)
fi

# Port 14333 is the one tests/TaldaRa.Tests/App.config names.
{ cat TaldaRa/src/TaldaRa/Database/TaldaRa_DB.sql
  printf "\nGO\nINSERT INTO [TUser] ([UserName], [Password], [UserKind]) VALUES (N'tester', N'tester', 1)\nGO\n"; } > "$tmp/init.sql"
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 14333 --db "$tmp/test.db" --init "$tmp/init.sql" > "$tmp/sqlserver.log" 2>&1 &
pids+=($!)
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/14333) 2>/dev/null && break; sleep 0.2; done

cd "$root/tests/TaldaRa.Tests/bin/Release/net48"
MONO_IOMAP=all mono TaldaRa.Tests.exe RESTART tester tester
rc=$?
[ $rc -ne 0 ] && tail -20 "$tmp/sqlserver.log"
exit $rc
