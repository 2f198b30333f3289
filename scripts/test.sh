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
xvfb-run -a mono "$RUNNER" tests/JALVIVIK.Tests/bin/Debug/JALVIVIK.Tests.dll -noshadow "$@"
