#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono, on an Xvfb display when none is set,
# with the detector stand-in's pty library preloaded and HOME set to a fresh temporary folder, so
# Mono's file dialog state and the program's user.config start clean and the machine's own stay
# untouched. Prints "N passed, N failed" and keeps the runner's exit code.
set -u
cd "$(dirname "$0")/.."
bash stubs/detector/build.sh || exit 1
dotnet build tests/TalriRex.Tests/TalriRex.Tests.csproj -v q -nologo || exit 1
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :87 -screen 0 1280x1024x24 -noreset >/dev/null 2>&1 &
  xvfb=$!
  export DISPLAY=:87
  sleep 1
fi
out=tests/TalriRex.Tests/bin/Debug/net48
rm -f "$out/results.xml"
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
home=$(mktemp -d)
HOME="$home" MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/detector/bin/ptyioctl.so" \
  mono "$runner" "$out/TalriRex.Tests.dll" -noshadow -xml "$out/results.xml" "$@"
rc=$?
rm -rf "$home"
[ -n "${xvfb:-}" ] && kill "$xvfb"
if [ -f "$out/results.xml" ]; then
  head=$(grep -m1 -o '<assembly [^>]*>' "$out/results.xml")
  get() { echo "$head" | sed -n "s/.* $1=\"\([0-9]*\)\".*/\1/p"; }
  echo "$(get passed) passed, $(( $(get failed) + $(get errors) )) failed, $(get skipped) skipped"
fi
exit $rc
