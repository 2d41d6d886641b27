#!/usr/bin/env bash
# Starts the help-desk program on the local stand-ins: builds what is needed, starts the SQL Server
# stand-in (databases kept in data/), the feedback service and the search feed, runs the program
# under Mono, and stops the stand-ins when the program exits.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build IgnitionDesk.sln -c Debug -nologo -v:q >/dev/null
mkdir -p data/sql data/kb
# The Outlook stand-in (stubs/Office) is registered as Outlook 2007, as an installed Office is.
csharp -e 'Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"Outlook.Application\CurVer").SetValue("", "Outlook.Application.12");'

bin=bin/Debug/net48
pids=()
cleanup() { kill "${pids[@]}" 2>/dev/null || true; }
trap cleanup EXIT

start() {
    local log=$1; shift
    mono "$@" >"$log" 2>&1 &
    pids+=($!)
    for _ in $(seq 1 100); do
        grep -q "listening" "$log" && return 0
        sleep 0.1
    done
    echo "could not start $1 (see $log)" >&2
    exit 1
}

start data/sqlserver.log stubs/SqlServer/$bin/SqlServer.exe --port 14330 --data data/sql \
    --user helpdesk --password helpdesk \
    --run IgnitionDesk=IgnitionDesk/Database/IgnitionDesk.sql --run LANDesk=stubs/LANDesk/LANDesk.sql
start data/feedback-service.log stubs/FeedbackService/$bin/FeedbackService.exe --port 8731 --log data/feedback.log
start data/searchfeed.log stubs/SearchFeed/$bin/SearchFeed.exe --port 8732 --folder data/kb

MONO_IOMAP=all mono IgnitionDesk/$bin/IgnitionDesk.exe "$@"
