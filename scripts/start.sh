#!/usr/bin/env bash
# Builds and starts the program on the local MariaDB (started here); needs an X display.
set -euo pipefail
cd "$(dirname "${BASH_SOURCE[0]}")/.."
bash scripts/db-start.sh
dotnet build EAM.csproj -v q -nologo
exec mono bin/Debug/net48/EAM.exe
