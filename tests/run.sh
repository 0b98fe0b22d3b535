#!/usr/bin/env bash
# Builds everything and runs the tests: bash tests/run.sh (from the repository's root).
set -u
cd "$(dirname "$0")/.."
. tests/servers.sh
servers_start || { servers_stop; exit 1; }
trap servers_stop EXIT
log=$(mktemp)
dotnet test TentataVendita.sln 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
grep -oE '(Passed|Failed): +[0-9]+' "$log" | awk '/Passed/ {p += $2} /Failed/ {f += $2} END {printf "%d passed, %d failed\n", p, f}'
exit $rc
