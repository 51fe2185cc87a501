#!/bin/bash
# Builds everything and runs all tests against a fresh database made from db/schema.sql.
set -e
cd "$(dirname "$0")"
./install.sh
DB="${COMMON_TEST_DB:-common_test}"
db/setup.sh "$DB"
dotnet build example/Example.csproj -nologo -v q
dotnet build tests/Common.Tests.csproj -nologo -v q
RUNNER="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export MONO_IOMAP=all COMMON_TEST_DB="$DB" FONTCONFIG_FILE="$PWD/fonts.conf"
# The tests keep their local settings (Mono's registry, ~/.mono) in a fresh home of their own, so
# what the example saved there does not reach them.
TESTHOME="$(mktemp -d)"
trap 'rm -rf "$TESTHOME"' EXIT
HOME="$TESTHOME" xvfb-run -a mono "$RUNNER" tests/bin/Debug/net48/Common.Tests.dll -noshadow -parallel none "$@"
