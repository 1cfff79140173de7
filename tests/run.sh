#!/usr/bin/env bash
# The README's test command: builds every project, starts the SQL Server stand-in, runs all tests.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Fenvelia.sln -nologo -v:q -clp:ErrorsOnly
dotnet test tests/Fenvelia.Tests/Fenvelia.Tests.csproj --no-build -nologo
# desktop tests: net48 under Mono, WinForms on a virtual display
xvfb-run -a dotnet test tests/Fenvelia.App.Win.Mikro.Tests/Fenvelia.App.Win.Mikro.Tests.csproj --no-build -nologo
