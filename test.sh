#!/usr/bin/env bash
# Builds every project and runs the tests under Mono on a virtual display.
# Prints a closing line "N passed, N failed" and exits non-zero when anything fails.
set -uo pipefail
cd "$(dirname "$0")"
dotnet build IgnitionDesk.sln -c Debug -nologo -v:q || exit 1
out=$(mktemp)
# The runner is started from beside the program, as the program's own folder (Images,
# HTMLTemplates) is where it looks for the files it ships with.
cp "$HOME"/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/* tests/bin/Debug/net48/
runner=tests/bin/Debug/net48/xunit.console.exe
# The tests get a registry and a home folder of their own, so they leave the machine's alone.
home=$(mktemp -d)
HOME=$home MONO_REGISTRY_PATH=$home/registry MONO_IOMAP=all timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$runner" tests/bin/Debug/net48/IgnitionDesk.Tests.dll -noshadow 2>&1 | tee "$out"
status=${PIPESTATUS[0]}
summary=$(grep -E "Total: [0-9]+" "$out" | tail -n 1)
rm -rf "$out" "$home"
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
