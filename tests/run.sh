#!/usr/bin/env bash
# Builds the program, the chart stand-in and the tests, then runs the tests under Mono
# (with a display from Xvfb where none is set).
set -eu
cd "$(dirname "$0")/.."
dotnet build OCWinner2012.slnx -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
tests=tests/OCWinner2012.Tests/bin/Debug/net48/OCWinner2012.Tests.dll
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$tests" -parallel none
fi
exec mono "$runner" "$tests" -parallel none
