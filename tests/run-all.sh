#!/usr/bin/env bash
# Installs what the program and its tests need on a Debian machine, starts the services, builds and runs every test.
set -euo pipefail
cd "$(dirname "$0")/.."
export DEBIAN_FRONTEND=noninteractive
need=""
for p in mono-complete jasmin-sable; do dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"; done
if [ -n "$need" ]; then apt-get update -qq && apt-get install -y -qq $need >/dev/null; fi
. tests/setup-ui.sh
export MONO_IOMAP=all
dotnet build DorvoVia.csproj -nologo -v q
log=$(mktemp)
set +e
dotnet test tests/DorvoVia.Tests -nologo -v q 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
sed -nE 's/.*Failed: +([0-9]+), Passed: +([0-9]+),.*/tests: \2 passed, \1 failed/p' "$log"
exit "$rc"
