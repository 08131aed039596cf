#!/bin/sh
# Builds every project, then runs the tests under Mono in a virtual X display.
set -e
cd "$(dirname "$0")"
dotnet build DataClnt.sln -c Release
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Release/net48/AxDataClntLib.Tests.dll -parallel none
