#!/usr/bin/env bash
# Starts the SQL maintenance service (002_part) under Mono's mono-service against the SQL Server stand-in: builds it if
# needed (with its settings SqlMaintenanceService.exe.config from 002_part/App.config and the shell32 stand-in of
# stubs/Shell32), starts the services (scripts/services.sh) and runs the service in the background. It reads
# PBGSQLConfig.ini from the common application-data folder, which the shell32 stand-in takes from ProgramData:
# 002_part/ProgramData (ProgramData=... for another folder). scripts/maintenance-stop.sh stops it.
set -euo pipefail
cd "$(dirname "$0")/.."
RUN=$PWD/.run
BIN=$PWD/002_part/bin/Debug/net48
[ -f "$BIN/SqlMaintenanceService.exe" ] && [ -f "$BIN/libshell32-standin.so" ] || dotnet build 002_part/SqlMaintenanceService.csproj
scripts/services.sh start
export ProgramData=${ProgramData:-$PWD/002_part/ProgramData}
# the service names its ini folder + "\PBGSQLConfig.ini": Mono reads the backslash as a folder separator
export MONO_IOMAP=drive
mono-service -l:"$RUN/maintenance.lock" -d:"$BIN" -m:BelmeRel SqlMaintenanceService.exe
echo "The SQL maintenance service runs (process id in .run/maintenance.lock), with $ProgramData/PBGSQLConfig.ini"
