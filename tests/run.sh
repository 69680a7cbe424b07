#!/usr/bin/env bash
# Builds everything and runs the tests under Mono: the forms under Xvfb, the serial tests against
# the instrument stand-in (stubs/instrument). Ends with a line "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
root=$PWD
dotnet build brivilor.slnx -nologo -v q || exit 1
eval "$(stubs/instrument/start.sh)"
cd tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 1400x900x24" timeout 1200 mono xunit.console.exe Tests.dll -noappdomain -noshadow 2>&1 | tee xunit.log
"$root/stubs/instrument/start.sh" stop
summary=$(grep -E "Total: [0-9]+" xunit.log | tail -n 1)
n() { echo "$summary" | grep -oE "$1: [0-9]+" | grep -oE "[0-9]+" || echo 0; }
total=$(n Total); failed=$(( $(n Failed) + $(n Errors) ))
echo "$(( total - failed - $(n Skipped) )) passed, $failed failed"
[ -n "$summary" ] && [ "$failed" -eq 0 ]
