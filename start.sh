#!/usr/bin/env bash
# Builds, then starts the platform: the host stand-in workbench (stubs/SharpDevelop) under the current DISPLAY.
set -eu
cd "$(dirname "$0")"
dotnet build ShareDevelop.sln -nologo -v q -clp:ErrorsOnly
export MONO_IOMAP=all
cd bin
mono SharpDevelop.exe
