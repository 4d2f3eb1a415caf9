#!/usr/bin/env bash
# Starts the back-end stand-in (with Azurite) and then the PowerPoint stand-in with the add-in loaded.
# Builds first when needed. Arguments are passed on to the host (e.g. a presentation file to open).
# Without a display the window runs under xvfb-run (nothing to see, but the add-in starts).
set -euo pipefail
cd "$(dirname "$0")/../.."
ADDIN=Garvevio.UI.WPF.PowerPointPublisher/bin/Debug/net48/Garvevio.UI.WPF.PowerPointPublisher.dll
HOST=stubs/PowerPointHost/bin/Debug/net48/PowerPointHost.exe

[ -f "$ADDIN" ] && [ -f "$HOST" ] || dotnet build Garvevio.sln -c Debug -nologo -v minimal

if [ -f stubs/Backend/run.sh ]; then
  PIDFILE=$(mktemp)
  BACKEND_PIDFILE=$PIDFILE bash stubs/Backend/run.sh
  trap 'kill $(cat "$PIDFILE") 2>/dev/null || true; rm -f "$PIDFILE"' EXIT
fi

if [ -n "${DISPLAY:-}" ]; then
  mono "$HOST" "$ADDIN" "$@"
else
  xvfb-run -a mono "$HOST" "$ADDIN" "$@"
fi
