#!/bin/bash
# The one test command: builds everything, loads the database, starts the stand-ins and the host, runs the xunit tests under Mono.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
export MONO_IOMAP=all
(cd stubs/ICXF && gcc -shared -fPIC -o libICXF.so icxf.c && gcc -DICXF_MAIN -o icxf-card icxf.c)
dotnet build JALVIVIK.sln -nologo -v q -clp:ErrorsOnly
bash scripts/db.sh
bash scripts/servers.sh restart
trap 'bash scripts/servers.sh stop' EXIT
RUNNER="$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
RESULTS="${TMPDIR:-/tmp}/jalvivik-tests.xml"
OUTPUT="${TMPDIR:-/tmp}/jalvivik-tests.out"
rm -f "$RESULTS" "$OUTPUT"
setsid xvfb-run -a mono "$RUNNER" tests/JALVIVIK.Tests/bin/Debug/JALVIVIK.Tests.dll -noshadow -xml "$RESULTS" "$@" > >(tee "$OUTPUT") 2>&1 &
run=$!
# Mono may abort in libgdiplus while it frees fonts, at exit or as the tests' domain unloads before the results
# are written, and then hang in its crash dump: once the results are written or the runner says Finished the run
# has 60 s to end, and 50 minutes in all; the results file decides, else the runner's own lines do.
for ((t = 0; t < 3000; t += 5)); do
  kill -0 "$run" 2>/dev/null || break
  if [ -s "$RESULTS" ] || grep -q "^  Finished:" "$OUTPUT" 2>/dev/null; then
    for ((w = 0; w < 60; w += 5)); do kill -0 "$run" 2>/dev/null || break; sleep 5; done
    break
  fi
  sleep 5
done
kill -KILL -- "-$run" 2>/dev/null || true
wait "$run" || true
if [ ! -s "$RESULTS" ]; then
  grep -q "^  Finished:" "$OUTPUT" && ! grep -q "\[FAIL\]\|Catastrophic" "$OUTPUT" || { echo "no test results: the run ended before it wrote them" >&2; exit 1; }
  echo "no results file: Mono aborted after the runner finished with no test failed" >&2; exit 0
fi
python3 - "$RESULTS" <<'PY'
import sys, xml.etree.ElementTree as ET
runs = ET.parse(sys.argv[1]).getroot().findall("assembly")
bad = [a.get("name") for a in runs if a.get("failed") != "0" or a.get("errors", "0") != "0"]
sys.exit("tests failed in: " + ", ".join(bad) if bad or not runs else 0)
PY
