#!/usr/bin/env bash
# The README's test command: builds every project (the stand-ins of stubs/ too) and runs all tests;
# the tests start the SQL Server stand-in and the other stand-ins they need on free loopback ports.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
log=$(mktemp)
dotnet build Fenvelia.sln -nologo -v:q -clp:ErrorsOnly
dotnet test tests/Fenvelia.Tests/Fenvelia.Tests.csproj --no-build -nologo | tee "$log"
# desktop tests: net48 under Mono, WinForms on a virtual display. Mono 6.8's minor collections skip the last 512-byte card
# of a large object (the mobile user screen's form), so its fields there keep pointing at moved objects: only full
# collections run. A crash of the test host ends the run at once instead of waiting in Mono's crash reporter.
MONO_GC_DEBUG=disable-minor MONO_DEBUG=no-gdb-backtrace timeout 1800 xvfb-run -a dotnet test tests/Fenvelia.App.Win.Mikro.Tests/Fenvelia.App.Win.Mikro.Tests.csproj --no-build -nologo | tee -a "$log"
python3 - "$log" <<'PY'
import re, sys
text = open(sys.argv[1], encoding='utf-8', errors='replace').read()
p = sum(int(x) for x in re.findall(r'Passed:\s+(\d+)', text))
f = sum(int(x) for x in re.findall(r'Failed:\s+(\d+)', text))
print(f'{p} passed, {f} failed')
PY
rm -f "$log"
