#!/bin/bash
# Starts the example with PART: ./run.sh PART [ARGS...]; without PART it lists the parts.
set -e
cd "$(dirname "$0")"
./install.sh
db/setup.sh common --keep
dotnet build example/Example.csproj -nologo -v q >/dev/null
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/fonts.conf"
if [ -n "$DISPLAY" ]; then
    exec mono example/bin/Debug/net48/Example.exe "$@"
else
    exec xvfb-run -a mono example/bin/Debug/net48/Example.exe "$@"
fi
