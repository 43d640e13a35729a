#!/usr/bin/env bash
# Builds every project into bin/ and runs the tests under mono and Xvfb; exits non-zero when a test fails.
set -eu
cd "$(dirname "$0")"
dotnet build ShareDevelop.sln -nologo -v q -clp:ErrorsOnly
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')"
display=:${TEST_DISPLAY:-93}
Xvfb "$display" -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null' EXIT
sleep 1
export DISPLAY=$display MONO_IOMAP=all
# App domains make the runner read the tests' config (bin/ShareDevelop.Tests.dll.config).
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" bin/ShareDevelop.Tests.dll -noshadow -parallel none -appdomains required "$@"
