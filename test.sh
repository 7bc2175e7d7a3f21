#!/usr/bin/env bash
# Builds every part, the examples and the tests, then runs the tests through xunit under mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build craftsSuite.slnx -c Debug -nologo -v:q -clp:NoSummary
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
log=$(mktemp)
set +e
xvfb-run -a mono "$runner" tests/bin/Debug/net48/suite.tests.dll -noshadow -parallel none "$@" 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: N passed, N failed
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" | tail -n 1 |
  while read -r total errors failed skipped; do
    echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
  done
rm -f "$log"
exit "$rc"
