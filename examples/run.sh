#!/usr/bin/env bash
# Builds the example, starts the SQL Server stand-in with the schema and the sample data, runs the example under Mono
# and stops the stand-in.
set -u
cd "$(dirname "$0")/.."
dotnet build examples -v quiet -nologo > /dev/null || exit 1
source stubs/SqlServer/start.sh src/Database/NCTOMISDB.sql examples/sample-data.sql || exit 1
mono examples/bin/Debug/net48/Example.exe
