#!/usr/bin/env bash
# Builds the player and its tests, then runs the tests with xunit's console runner under mono.
# Needs a display (DISPLAY set, e.g. Xvfb). The tests get a home folder of their own, so the
# settings, reports and shortcuts they write stay out of the user's.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Determinator.Player.Tests -c Release -nologo -v quiet
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)"
home="$(mktemp -d)"
trap 'rm -rf "$home"' EXIT
HOME="$home" XDG_CONFIG_HOME= mono "$runner" tests/Determinator.Player.Tests/bin/Release/net48/Determinator.Player.Tests.dll -noshadow -parallel none "$@"
