#!/bin/sh
# Runs the tests one test class a test host (Mono's Windows Forms and its X11 driver keep state
# for the whole process), once more when a class fails under Mono's threading, and ends with
# the totals. Exits non-zero when a class fails twice.
cd "$(dirname "$0")"
dotnet build -nologo -v q valbeNex.Tests.csproj || exit 1
status=0; passed=0; failed=0
log=$(mktemp); trap 'rm -f "$log"' EXIT
for class in $(grep -ho "public class [A-Za-z]*Tests" *.cs | awk '{print $3}' | sort); do
  for try in 1 2; do
    # The test host runs in a process group of its own; ending that group by its id ends the
    # stand-ins that a test host which died left running on their ports.
    setsid dotnet test --no-build --blame-hang-timeout 2m --filter "FullyQualifiedName~valbeNex.Tests.$class." valbeNex.Tests.csproj >"$log" 2>&1 &
    group=$!
    wait $group; rc=$?
    kill -- -$group 2>/dev/null
    out=$(cat "$log")
    echo "$out" | grep -E "^\s+Failed |Error Message|Passed!|Failed!|aborted" | head -20
    [ $rc -eq 0 ] && break
    echo "$class failed (try $try)"
  done
  p=$(echo "$out" | grep -oE "Passed: +[0-9]+" | grep -oE "[0-9]+" | tail -1)
  f=$(echo "$out" | grep -oE "Failed: +[0-9]+" | grep -oE "[0-9]+" | tail -1)
  passed=$((passed + ${p:-0})); failed=$((failed + ${f:-0}))
  [ $rc -eq 0 ] || { status=1; [ "${f:-0}" -gt 0 ] || failed=$((failed + 1)); }
done
echo "$passed passed, $failed failed"
exit $status
