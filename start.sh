#!/usr/bin/env bash
# Builds, starts the stand-in servers (stubs/PlatformServer), then the platform: the host stand-in
# workbench (stubs/SharpDevelop) under the current DISPLAY. The servers stop when the workbench closes.
set -eu
cd "$(dirname "$0")"
dotnet build ShareDevelop.sln -nologo -v q -clp:ErrorsOnly
export MONO_IOMAP=all
cd bin
mono PlatformServer.exe &
servers=$!
trap 'kill $servers 2>/dev/null' EXIT
sleep 2
mono SharpDevelop.exe
