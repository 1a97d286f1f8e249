#!/bin/bash
# Builds the program and its tests, starts Firebird (scripts/firebird.sh) and runs the tests under Mono inside Xvfb.
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
bash scripts/firebird.sh || exit 1
bash scripts/impressora.sh
(echo > /dev/tcp/127.0.0.1/2525) 2>/dev/null || (setsid python3 stubs/SMTP/receptor.py /tmp/quaronix-smtp >/dev/null 2>&1 &)
(setsid python3 stubs/iNotas/nuvem.py 8790 >/dev/null 2>&1 &) # the maker's cloud stand-in (quits when already running)
dotnet build tests/quaroNix.Tests.csproj -v q -nologo || exit 1
. stubs/CNPJ/cnpjws.sh
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MONO_IOMAP=all LANG=pt_BR.UTF-8 http_proxy=http://127.0.0.1:8790
LOG=$(mktemp /tmp/quaronix-tests.XXXX)
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" tests/bin/Debug/net48/quaroNix.Tests.dll -noshadow -parallel none "$@" | tee "$LOG"
RC=${PIPESTATUS[0]}
grep -E "Total: [0-9]+" "$LOG" | tail -1 | sed -E 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/echo "$((\1-\3-\4)) passed, $((\2+\3)) failed, \4 skipped"/' | bash
exit $RC
