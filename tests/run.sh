#!/usr/bin/env bash
# 建置並在 Mono 下執行測試（沒有 DISPLAY 時自行啟動 Xvfb）。
set -e
cd "$(dirname "$0")/.."
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" bash tests/run.sh "$@"
fi
dotnet build tests/privaza.Tests.csproj -c Release -nologo -v q -clp:ErrorsOnly
cd tests/bin/Release/net48
MONO_IOMAP=all mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe privaza.Tests.dll -parallel none "$@"
