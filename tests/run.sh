#!/usr/bin/env bash
# Builds everything, then runs every test project under Mono and Xvfb inside a private network
# namespace (loopback only, with a multicast route), so that no datagram leaves this machine.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build Ixdenex.sln -c Debug
unshare -n bash -euo pipefail -c '
  ip link set lo up
  ip link set lo multicast on
  ip route add 224.0.0.0/4 dev lo
  ip route add 255.255.255.255/32 dev lo 2>/dev/null || true
  rc=0
  for p in tests/*/*.Tests.csproj; do
    xvfb-run -a dotnet test "$p" --no-build -c Debug || rc=1
  done
  exit $rc
'
