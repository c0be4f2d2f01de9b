#!/usr/bin/env bash
# Builds the library and its tests, starts the SQL Server stand-in (stubs/SqlServer) with the schema, runs the tests
# under Mono and stops the stand-in. The last line printed is "N passed, N failed"; the exit code is non-zero when a
# test fails or does not run.
set -u
cd "$(dirname "$0")"
fail() { echo "0 passed, 0 failed"; exit 1; }
dotnet build tests/IxbeLor.Tests -v quiet -nologo || fail
source stubs/SqlServer/start.sh src/Database/NCTOMISDB.sql || fail
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
out=$(mktemp)
mono "$runner" tests/IxbeLor.Tests/bin/Debug/net48/IxbeLor.Tests.dll -parallel none 2>&1 | tee "$out"
read -r total errors failed skipped < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out")
rm -f "$out"
passed=$(( ${total:-0} - ${errors:-0} - ${failed:-0} - ${skipped:-0} ))
echo "$passed passed, $(( ${failed:-0} + ${errors:-0} )) failed"
[ "${total:-0}" -gt 0 ] && [ "$passed" -eq "$total" ]
