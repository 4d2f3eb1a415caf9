#!/usr/bin/env bash
# Starts the back-end stand-in and Azurite (blob storage for the upload SAS path) in the
# background on 127.0.0.1, waits until both answer, and prints their PIDs ("azurite=N backend=N";
# also written to $BACKEND_PIDFILE when set). Builds the stand-in and installs Azurite when missing.
set -euo pipefail
cd "$(dirname "$0")"
LOG=${BACKEND_LOG_DIR:-/tmp}
PORT=$(sed -n 's/.*key="port" value="\([0-9]*\)".*/\1/p' App.config)

[ -x node_modules/.bin/azurite-blob ] || npm ci --no-audit --no-fund >"$LOG/backend-npm.log" 2>&1
[ -f bin/Debug/net48/Backend.exe ] || dotnet build Backend.csproj -nologo -v minimal >"$LOG/backend-build.log"

(exec node_modules/.bin/azurite-blob --blobHost 127.0.0.1 --blobPort 10000 --inMemoryPersistence --skipApiVersionCheck \
  --disableTelemetry --silent) >"$LOG/azurite.log" 2>&1 &
AZ=$!
(cd bin/Debug/net48 && exec mono Backend.exe) >"$LOG/backend.log" 2>&1 &
BE=$!

for i in $(seq 1 60); do
  if (exec 3<>/dev/tcp/127.0.0.1/10000 && exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
    echo "azurite=$AZ backend=$BE"
    [ -z "${BACKEND_PIDFILE:-}" ] || echo "$AZ $BE" >"$BACKEND_PIDFILE"
    exit 0
  fi
  kill -0 "$AZ" 2>/dev/null && kill -0 "$BE" 2>/dev/null || break
  sleep 0.5
done
echo "back-end stand-in or Azurite did not start; see $LOG/backend.log and $LOG/azurite.log" >&2
kill "$AZ" "$BE" 2>/dev/null || true
exit 1
