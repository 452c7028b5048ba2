#!/usr/bin/env bash
# Builds the player and its tests, then runs the tests with xunit's console runner under mono.
# Needs a display (DISPLAY set, e.g. Xvfb). The tests get a home folder of their own, so the
# settings, reports and shortcuts they write stay out of the user's.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Determinator.Player.Tests -c Release -nologo -v quiet -clp:ErrorsOnly
runner="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)"
home="$(mktemp -d)"
trap 'rm -rf "$home"' EXIT
HOME="$home" XDG_CONFIG_HOME= mono "$runner" tests/Determinator.Player.Tests/bin/Release/net48/Determinator.Player.Tests.dll \
    -noshadow -parallel none "$@" | tee "$home/output" || status=$?
# xunit's summary as the plain closing line: "Total: 34, Errors: 0, Failed: 0, Skipped: 0".
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$home/output" | tail -n 1 |
    { read -r total errors failed skipped; echo "tests: $((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"; }
exit "${status:-0}"
