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
# As root, the tests run without the right to end other users' processes, and a test starts one
# as another user from its temp folder, which that user must be able to reach.
drop=()
if [ "$(id -u)" = 0 ] && setpriv --bounding-set=-kill true 2>/dev/null; then drop=(setpriv --bounding-set=-kill); chmod 755 "$home"; fi
env -u XDG_CONFIG_HOME HOME="$home" TMPDIR="$home" xvfb-run -a "${drop[@]}" mono "$runner" \
    "$root/tests/DaltaBex.Tests/bin/Release/net48/DaltaBex.Tests.dll" -parallel none "$@"
