#!/bin/bash
# Builds every part (and the stand-ins in stubs/) into out/, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
make -s -C stubs
dotnet build NetTalk.slnx -nologo -v q
cd out
# The runner sits beside the drivers, as DriverTest.exe does: the code looks them up in Application.StartupPath.
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* .
RUNNER=xunit.console.exe
status=0
rm -f TestResults.txt
# One Xvfb for all runners, on a display number it finds free itself (-displayfd): xvfb-run -a can pick
# a number that another X server on a busy machine also answers to, and the forms then find no display.
rm -f xvfb.display
Xvfb -displayfd 1 -screen 0 1280x1024x24 -nolisten tcp -noreset > xvfb.display 2>/dev/null &
XVFB=$!
trap 'kill $XVFB; rm -f xvfb.display' EXIT
while [ ! -s xvfb.display ]; do kill -0 $XVFB; sleep 0.1; done
export DISPLAY=:$(cat xvfb.display)
# One runner a test assembly: Mono aborts when one runner loads the COM interop tests after others.
for tests in *.Tests.dll; do
  # LD_PRELOAD: the modem-line shim (stubs/modemlines), so Mono's SerialPort opens a socat pty;
  # FONTCONFIG_FILE: the forms' font (stubs/fonts), as in the README's start commands.
  MONO_IOMAP=all timeout 900 env LD_PRELOAD="$PWD/libmodemlines.so" FONTCONFIG_FILE="$PWD/fonts.conf" mono "$RUNNER" "$tests" -noshadow | tee -a TestResults.txt
  [ "${PIPESTATUS[0]}" = 0 ] || status=1
done
# The runners' summaries as one closing line.
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' TestResults.txt | awk -F'[:,] *' '{t+=$2; f+=$4+$6} END {print t-f " passed, " f " failed"}'
rm -f TestResults.txt
exit $status
