#!/bin/bash
# Builds the tests with the parts they reference and runs them under Mono in Xvfb, tr-TR.
# Usage: tests/run.sh [Parts, e.g. 006,007] [artifacts folder]   (default: all parts, tests/out)
set -o pipefail
cd "$(dirname "$0")/.."
PARTS="${1:-}"
ART="${2:-$PWD/tests/out}"
[ -z "$PARTS" ] && { dotnet build Enterprise.sln --artifacts-path "$ART" -v q -nologo || exit 1; }
dotnet build tests/Enterprise.Tests/Enterprise.Tests.csproj --artifacts-path "$ART" -v q -nologo ${PARTS:+-p:Parts=${PARTS//,/%2C}} || exit 1
bash stubs/printer/setup.sh >/dev/null 2>&1 || echo "printer stand-in not set up (needs root, cups, cups-pdf)"
OUT="$ART/bin/Enterprise.Tests/debug"
cd "$OUT" || exit 1
export LANG=tr_TR.UTF-8 MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe Enterprise.Tests.dll -noshadow -parallel none -xml results.xml ${XUNIT_ARGS:-}
rc=$?
python3 - results.xml <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    t, f, e, s = (int(a.get(k, 0)) for k in ('total', 'failed', 'errors', 'skipped'))
    print(f"{t - f - e - s} passed, {f + e} failed" + (f", {s} skipped" if s else ""))
except Exception:
    print("0 passed, 1 failed")
PY
exit $rc
