#!/usr/bin/env bash
# Builds the program and runs the tests against a local MariaDB (started here) and an X display
# (Xvfb :99 is started when DISPLAY is not set).
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."
bash scripts/db-start.sh
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 2
fi
dotnet test tests/EAM.Tests.csproj
