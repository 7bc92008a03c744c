#!/usr/bin/env bash
# Builds the installer and its tests, then runs the tests under Mono and Xvfb with a throw-away
# HOME, temp folder and working directory, so that ~/.config, ~/.mono/registry, ~/Desktop and the
# shortcut written to the temp folder are not the user's.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/tests/DaltaBex.Tests/DaltaBex.Tests.csproj" -c Release
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
mkdir -p "$home/Desktop" "$home/work"
cd "$home/work"
env -u XDG_CONFIG_HOME HOME="$home" TMPDIR="$home" xvfb-run -a mono "$runner" \
    "$root/tests/DaltaBex.Tests/bin/Release/net48/DaltaBex.Tests.dll" -parallel none "$@"
