#!/bin/bash
# Builds every part (and the stand-ins in stubs/) into out/, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
if [ -f stubs/Makefile ]; then make -s -C stubs; fi
dotnet build NetTalk.slnx -nologo -v q
cd out
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
MONO_IOMAP=all xvfb-run -a mono "$RUNNER" *.Tests.dll -noshadow
