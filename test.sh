#!/usr/bin/env bash
# Builds everything, starts the server (start.sh) and runs all tests under Mono; ends with one
# "N passed, N failed" line.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build TellaLin.slnx -nologo -v q 2>&1 | grep -E " error |Warn|Error" | grep -v "warning" ; build=${PIPESTATUS[0]}
[ "$build" -eq 0 ] || { echo "build failed"; exit 1; }
# The tests start from a new data folder (%ProgramData%\TellaLin), as on a new machine; the one
# that was there is put back at the end.
data=/usr/share/TellaLin
if [ -e "$data.before-tests" ]; then rm -rf "$data"; elif [ -e "$data" ]; then mv "$data" "$data.before-tests"; fi
# The app server portal and the Windows-auth host, for the tests that call them; stopped at the end.
trap 'bash start.sh stop; rm -rf "$data"; [ -e "$data.before-tests" ] && mv "$data.before-tests" "$data"' EXIT
bash start.sh || echo "server start failed"
out=$(mktemp)
dotnet test TellaLin.slnx --no-build -nologo -m:1 2>&1 | tee "$out"; rc=${PIPESTATUS[0]}
passed=$(grep -oE "Passed: +[0-9]+" "$out" | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE "Failed: +[0-9]+" "$out" | awk '{s+=$2} END {print s+0}')
echo "$passed passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$passed" -gt 0 ]
