#!/usr/bin/env bash
# Builds everything, starts the services the tests use (scripts/services.sh) and runs the tests under Mono.
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build BookingGateway.slnx
scripts/services.sh start
MONO_GAC_PREFIX=$PWD/stubs/Ef4Resources/gac dotnet test tests/Tests.csproj --no-build
