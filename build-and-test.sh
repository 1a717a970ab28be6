#!/bin/bash
# Builds the solution and the pty shim, then runs every NUnit test assembly under a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
xbuild /nologo /verbosity:minimal Jallatia.sln
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c
rm -f TestResult.xml
status=0
LD_PRELOAD="$PWD/stubs/ptyshim.so" xvfb-run -a nunit-console -nologo tests/*/bin/Debug/*Tests.dll || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse("TestResult.xml").getroot()
failed = int(r.get("failures")) + int(r.get("errors"))
print("%d passed, %d failed" % (int(r.get("total")) - failed, failed))
PY
exit $status
