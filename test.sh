#!/usr/bin/env bash
# Builds the three parts and their examples and runs every test. On a clean machine it first
# installs what is missing (Debian's Mono and Xvfb, for the net48 Windows Forms program).
set -eu
cd "$(dirname "$0")"
sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
if [ -n "$need" ]; then
  $sudo apt-get update -q
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -q $need
fi
dotnet build 001_FoxScript/example
dotnet build 003_Agilent/example
dotnet test tests/FoxScript.Tests
dotnet test tests/Agilent.Tests
dotnet build tests/FirmwareInstall.Tests
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: *//')
MONO_IOMAP=all xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/FirmwareInstall.Tests/bin/Debug/net48/FirmwareInstall.Tests.dll
