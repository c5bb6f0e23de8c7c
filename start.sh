#!/bin/sh
# Builds WinTX and starts it under the current DISPLAY (or a private Xvfb), with the stand-ins
# of stubs/ in place of Windows.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dotnet build "$here/src/WinTX.csproj" -v q -nologo
. "$here/stubs/env"
cd "$here/src/bin/Debug/net48"
if [ -n "$DISPLAY" ]; then exec mono WinTX.exe "$@"; fi
exec xvfb-run -a mono WinTX.exe "$@"
