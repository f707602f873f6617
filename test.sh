#!/usr/bin/env bash
for p in WcfTest.Service.Host WcfTest.Client; do dotnet build --disable-build-servers $p || exit 1; done
pass=0 fail=0
check() { [ "$1" = "$2" ] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAILED: got $1, not $2"; }; }
client() { echo | mono WcfTest.Client/bin/Debug/net48/WcfTest.Client.exe | tail -n 1; }
check "$(client)" 0
rm -f host.in; mkfifo host.in
mono WcfTest.Service.Host/bin/Debug/net48/WcfTest.Service.Host.exe < host.in > host.log &
exec 3> host.in
for i in {1..30}; do grep -q 服务已启动 host.log && break; sleep 1; done
check "$(client)" 1
check "$(client)" 2
check "$(grep -c '<GetValue' host.log)" 2
exec 3>&-; wait
echo "$pass passed, $fail failed"
[ $fail = 0 ]
