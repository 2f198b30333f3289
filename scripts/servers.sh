#!/bin/bash
# Starts (or stops / restarts) the HTTP API stand-in (8089), the payment stand-in (8090) and the host (WCF 5020/5030) in the background.
# Usage: scripts/servers.sh [start|stop|restart]; logs and pids in /tmp/jalvivik-*.{log,pid}
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
export MONO_IOMAP=all

stop() {
  for n in api pay host; do
    [ -f /tmp/jalvivik-$n.pid ] && kill "$(cat /tmp/jalvivik-$n.pid)" 2>/dev/null || true
    rm -f /tmp/jalvivik-$n.pid
  done
  sleep 1
}

start() {
  # descriptors above 2 are closed so that a caller's lock (flock) is not held by the servers
  run() { local n=$1; shift; nohup mono "$@" </dev/null >/tmp/jalvivik-$n.log 2>&1 3>&- 4>&- 5>&- 6>&- 7>&- 8>&- 9>&- & echo $! >/tmp/jalvivik-$n.pid; }
  run api stubs/ApiServer/bin/Debug/ApiServer.exe 8089
  run pay stubs/PayServer/bin/Debug/PayServer.exe 8090
  run host JALVIVIK.Host/bin/Debug/Host.exe
  for port in 8089 8090 5020 5030; do
    for i in $(seq 1 90); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 1; done
  done
}

case "${1:-start}" in
  stop) stop ;;
  restart) stop; start ;;
  *) start ;;
esac
