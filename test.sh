#!/usr/bin/env bash
# On a clean checkout: installs what is missing (Debian packages), starts the database, builds the
# solution and runs the tests.
set -euo pipefail
cd "$(dirname "$0")"
need=()
for p in mono-devel libgdiplus xvfb mariadb-server; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
bash db/start.sh
export MONO_IOMAP=all
dotnet build zalvaNex.sln
xvfb-run -a dotnet test tests --no-build
