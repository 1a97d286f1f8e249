#!/bin/bash
# Builds the program and its tests, starts Firebird (scripts/firebird.sh) and runs the tests under Mono inside Xvfb.
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
bash scripts/firebird.sh || exit 1
bash scripts/cups.sh
dotnet build tests/quaroNix.Tests.csproj -v q -nologo || exit 1
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MONO_IOMAP=all LANG=pt_BR.UTF-8
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" tests/bin/Debug/net48/quaroNix.Tests.dll -noshadow -parallel none "$@" | tee /tmp/quaronix-tests.log
RC=${PIPESTATUS[0]}
grep -E "Total: [0-9]+" /tmp/quaronix-tests.log | tail -1 | sed -E 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/echo "$((\1-\3-\4)) passed, $((\2+\3)) failed, \4 skipped"/' | bash
exit $RC
