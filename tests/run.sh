#!/usr/bin/env bash
# 建置並在 Mono 下執行測試（沒有 DISPLAY 時以 xvfb-run 啟動 Xvfb）。
set -e
cd "$(dirname "$0")/.."
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1280x1024x24" bash tests/run.sh "$@"
fi
# 視窗管理員讓縮小（隱藏系統）生效；畫面上已有視窗管理員時 openbox 自行退出。
openbox >/dev/null 2>&1 &
WM=$!
trap 'kill $WM 2>/dev/null || true' EXIT
dotnet build tests/privaza.Tests.csproj -c Release -nologo -v q -clp:ErrorsOnly
cd tests/bin/Release/net48
MONO_IOMAP=all mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe privaza.Tests.dll -parallel none "$@"
