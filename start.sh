#!/usr/bin/env bash
# Starts the platform: the host stand-in workbench under the current DISPLAY.
set -eu
cd "$(dirname "$0")"
echo "The host stand-in (stubs/SharpDevelop) is not built yet." >&2
exit 1
