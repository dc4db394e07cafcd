#!/usr/bin/env bash
# The README's start command: builds when needed, starts the SQL Server stand-in on data/TaldaRa.db
# (made from the schema on the first run) and the PLC simulator with the sample registers, runs
# TaldaRa.exe under Mono, and stops both stand-ins when the program ends.
set -u
cd "$(dirname "$0")"
root=$PWD
exe=TaldaRa/bin/Release/net48/TaldaRa.exe
if [ ! -f "$exe" ] || [ -n "$(find TaldaRa/src stubs -newer "$exe" -type f -not -path '*/bin/*' -not -path '*/obj/*' -print -quit)" ]; then
    dotnet build TaldaRa.sln -c Release -nologo -v q || exit 1
fi

pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null; done; }
trap cleanup EXIT
mkdir -p data
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 1433 --db data/TaldaRa.db \
    --init TaldaRa/src/TaldaRa/Database/TaldaRa_DB.sql > data/sqlserver.log 2>&1 &
pids+=($!)
dotnet stubs/PlcSimulator/bin/Release/net10.0/PlcSimulator.dll --port 5020 \
    --values stubs/PlcSimulator/registers.txt > data/plcsimulator.log 2>&1 &
pids+=($!)
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done

cd "$root/TaldaRa/bin/Release/net48"
MONO_IOMAP=all mono TaldaRa.exe
