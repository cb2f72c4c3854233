#!/usr/bin/env bash
# 建置並在 Mono 下執行測試（沒有 DISPLAY 時自行啟動 Xvfb）。
set -e
cd "$(dirname "$0")/.."
dotnet build tests/privaza.Tests.csproj -c Release -nologo -v q -clp:ErrorsOnly
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  XVFB=$!
  trap 'kill $XVFB 2>/dev/null || true' EXIT
  export DISPLAY=:97
  sleep 1
fi
cd tests/bin/Release/net48
MONO_IOMAP=all mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe privaza.Tests.dll -parallel none "$@"
