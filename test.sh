#!/usr/bin/env bash
# Builds every project and runs the tests under Mono on a virtual display.
# Prints a closing line "N passed, N failed" and exits non-zero when anything fails.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build IgnitionDesk.sln -c Debug -nologo -v:q || exit 1
out=$(mktemp)
MONO_IOMAP=all xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/bin/Debug/net48/IgnitionDesk.Tests.dll -noshadow 2>&1 | tee "$out"
status=${PIPESTATUS[0]}
summary=$(grep -E "Total: [0-9]+" "$out" | tail -n 1)
rm -f "$out"
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$summary" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
echo "$((total - failed - skipped - errors)) passed, $((failed + errors)) failed"
exit "$status"
