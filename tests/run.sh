#!/usr/bin/env bash
# Builds everything, then runs every test project under Mono and Xvfb inside a private network
# namespace (loopback only, with a multicast route), so that no datagram leaves this machine.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
rm -f /tmp/ixdenex-tests.log
dotnet build Ixdenex.sln -c Debug
unshare -n bash -euo pipefail -c '
  ip link set lo up
  ip link set lo multicast on
  ip route add 224.0.0.0/4 dev lo
  ip route add 255.255.255.255/32 dev lo 2>/dev/null || true
  rc=0
  for p in tests/*/*.Tests.csproj; do
    xvfb-run -a dotnet test "$p" --no-build -c Debug 2>&1 | tee -a /tmp/ixdenex-tests.log || rc=1
  done
  exit $rc
' && rc=0 || rc=$?
passed=$(grep -oE "Passed: +[0-9]+" /tmp/ixdenex-tests.log | awk "{s+=\$2} END {print s+0}")
failed=$(grep -oE "Failed: +[0-9]+" /tmp/ixdenex-tests.log | awk "{s+=\$2} END {print s+0}")
rm -f /tmp/ixdenex-tests.log
echo "$passed passed, $failed failed"
exit $rc
