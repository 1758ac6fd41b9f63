#!/usr/bin/env bash
# Builds ChartTool, the stand-ins, the program and the tests, then runs the tests under Xvfb.
# bash build.sh        build and test (further arguments go to the xunit runner, e.g. -class Tests.MainTests)
# bash build.sh start  build and start the program
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/Tests.csproj -c Release -nologo -v q
if [ "${1:-}" = start ]; then
	cd 002_WINDF7CSharp/bin/Release/net48
	exec xvfb-run -a mono WINDF7CSharp.exe
fi
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Release/net48
xvfb-run -a mono "$runner" Tests.dll -parallel none -noshadow "$@"
