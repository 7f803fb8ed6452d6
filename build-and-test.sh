#!/usr/bin/env bash
# Builds the module and runs all tests under Xvfb on a throwaway PostgreSQL cluster (.pg/test,
# port 54330), which it starts and stops itself. Ends with a line "N passed, N failed".
set -u
cd "$(dirname "$0")"
. scripts/pg.sh
export MONO_IOMAP=all
pg_stop "$PWD/.pg/test" 2>/dev/null
rm -rf .pg/test
pg_start "$PWD/.pg/test" 54330 || { echo "PostgreSQL did not start"; exit 1; }
xvfb-run -a dotnet test StockRoom.Tests/StockRoom.Tests.csproj "$@" 2>&1 | tee .pg/test.log
rc=${PIPESTATUS[0]}
pg_stop "$PWD/.pg/test"
passed=$(grep -oE "Passed: +[0-9]+" .pg/test.log | grep -oE "[0-9]+" | awk '{s+=$1} END {print s+0}')
failed=$(grep -oE "Failed: +[0-9]+" .pg/test.log | grep -oE "[0-9]+" | awk '{s+=$1} END {print s+0}')
echo "$passed passed, $failed failed"
exit $rc
