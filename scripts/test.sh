#!/bin/bash
# The one test command: builds everything, loads the database, starts the stand-ins and the host, runs the xunit tests under Mono.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
export MONO_IOMAP=all
(cd stubs/ICXF && gcc -shared -fPIC -o libICXF.so icxf.c && gcc -DICXF_MAIN -o icxf-card icxf.c)
dotnet build JALVIVIK.sln -nologo -v q -clp:ErrorsOnly
bash scripts/db.sh
pids=()
cleanup() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done; }
trap cleanup EXIT
# the stand-ins (HTTP API on 8089, payment servers on 8090) and the host (WCF on 5020/5030)
mono stubs/ApiServer/bin/Debug/ApiServer.exe 8089 >/tmp/jalvivik-api.log 2>&1 & pids+=($!)
mono stubs/PayServer/bin/Debug/PayServer.exe 8090 >/tmp/jalvivik-pay.log 2>&1 & pids+=($!)
mono 027_JALVIVIKHost/bin/Debug/Host.exe </dev/null >/tmp/jalvivik-host.log 2>&1 & pids+=($!)
for port in 8089 8090 5020 5030; do
  for i in $(seq 1 60); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 1; done
done
RUNNER="$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
xvfb-run -a mono "$RUNNER" tests/JALVIVIK.Tests/bin/Debug/JALVIVIK.Tests.dll "$@"
