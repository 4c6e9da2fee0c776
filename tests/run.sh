#!/bin/sh
# Runs the tests one test class a test host (Mono's Windows Forms and its X11 driver keep state
# for the whole process), once more when a class fails under Mono's threading, and ends with
# the totals. Exits non-zero when a class fails twice.
cd "$(dirname "$0")"
dotnet build -nologo -v q valbeNex.Tests.csproj || exit 1
status=0; passed=0; failed=0
for class in $(grep -ho "public class [A-Za-z]*Tests" *.cs | awk '{print $3}' | sort); do
  for try in 1 2; do
    # A test host that died leaves its stand-ins running on their ports.
    pkill -f -- "-m pyftpdlib" 2>/dev/null; pkill -f "stubs/[a-z_]*[.]py" 2>/dev/null
    out=$(dotnet test --no-build --blame-hang-timeout 2m --filter "FullyQualifiedName~valbeNex.Tests.$class." valbeNex.Tests.csproj 2>&1)
    rc=$?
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
