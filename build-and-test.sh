#!/bin/bash
# Builds the solution and the pty shim, then runs every NUnit test assembly under a virtual display,
# each in its own nunit-console process (Windows Forms state is per process).
set -euo pipefail
cd "$(dirname "$0")"
xbuild /nologo /verbosity:minimal Jallatia.sln
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c
rm -rf TestResults && mkdir TestResults
status=0
for dll in tests/*/bin/Debug/*Tests.dll; do
	name=$(basename "$dll" .dll)
	LD_PRELOAD="$PWD/stubs/ptyshim.so" timeout 900 xvfb-run -a nunit-console -nologo -labels "$dll" -xml="TestResults/$name.xml" || status=1
done
python3 - <<'PY'
import glob, xml.etree.ElementTree as ET
total = failed = 0
for f in glob.glob("TestResults/*.xml"):
    r = ET.parse(f).getroot()
    total += int(r.get("total")); failed += int(r.get("failures")) + int(r.get("errors"))
print("%d passed, %d failed" % (total - failed, failed))
PY
exit $status
