#!/bin/bash
# Builds every part (and the stand-ins in stubs/) into out/, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
make -s -C stubs
dotnet build NetTalk.slnx -nologo -v q
cd out
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
status=0
# One runner a test assembly: Mono aborts when one runner loads the COM interop tests after others.
for tests in *.Tests.dll; do
  MONO_IOMAP=all xvfb-run -a mono "$RUNNER" "$tests" -noshadow || status=1
done
exit $status
