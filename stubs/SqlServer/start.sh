# Stands in for SQL Server's start: sourced by test.sh and examples/run.sh from the project's root, it builds and starts
# the stand-in with the script files given, waits until it is ready and stops it when the calling script exits.
# It returns non-zero when the stand-in does not come up.
dotnet build stubs/SqlServer -v quiet -nologo > /dev/null || return 1
stand_in_log=$(mktemp)
setsid dotnet run --no-build --project stubs/SqlServer -- "$@" > "$stand_in_log" 2>&1 &
stand_in=$!
trap 'kill -- -$stand_in 2>/dev/null; rm -f "$stand_in_log"' EXIT
for _ in $(seq 120); do grep -q "ready" "$stand_in_log" && break; kill -0 $stand_in 2>/dev/null || break; sleep 0.5; done
grep -q "ready" "$stand_in_log" || { cat "$stand_in_log"; return 1; }
