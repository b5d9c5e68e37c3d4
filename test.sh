#!/usr/bin/env bash
# Builds the project and runs all tests under Mono, on the database agam_test.
set -euo pipefail
cd "$(dirname "$0")"
./setup.sh agam_test
dotnet build tests -c Release -nologo -v q -clp:ErrorsOnly
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Release/net48/tests.dll -noshadow
