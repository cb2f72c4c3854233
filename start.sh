#!/usr/bin/env bash
# 建置 privaza，在 127.0.0.1:8009 啟動替身學院伺服器（stubs/www），把兩個伺服器設定指向它，再啟動程式。
set -e
cd "$(dirname "$0")"
dotnet build privaza.csproj -c Release -nologo -v q -clp:ErrorsOnly
python3 -m http.server 8009 --bind 127.0.0.1 --directory stubs/www >/dev/null 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null || true' EXIT
cd bin/Release/net48
sed -i 's|<value>203\.0\.113\.9</value>|<value>127.0.0.1:8009</value>|; s|<value>203\.0\.113\.10</value>|<value>127.0.0.1:8009</value>|' privaza.exe.config
MONO_IOMAP=all mono privaza.exe
# 繁簡以 Application.Restart 重新啟動的程式在上面那個結束後仍在執行：伺服器等它也結束才停。
while pgrep -f "$PWD/privaza.exe" >/dev/null; do sleep 1; done
