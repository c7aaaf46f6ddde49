#!/usr/bin/env bash
# Builds everything and runs all tests under Mono (under Xvfb, as the wizard's tests open windows).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Setup.sln -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll
