#!/usr/bin/env bash
# Installs what a new machine lacks, starts the stand-ins (stubs/start.sh), builds and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono > /dev/null && command -v csharp > /dev/null || need+=(mono-complete)
command -v gs > /dev/null || need+=(ghostscript)
command -v pdftotext > /dev/null || need+=(poppler-utils)
ls /usr/lib/postgresql/*/bin/postgres > /dev/null 2>&1 || need+=(postgresql)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" > /dev/null
fi

bash stubs/start.sh
dotnet test GalmeLix.slnx --nologo -v q -p:WarningLevel=0
