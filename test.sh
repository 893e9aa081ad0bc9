#!/usr/bin/env bash
# Builds every project of the solution and runs the NUnit tests under Xvfb (the README's build-and-test command).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PromiseMail.slnx
export APPDATA=$(mktemp -d) MONO_IOMAP=all LD_LIBRARY_PATH=$PWD/stubs/user32/bin FONTCONFIG_FILE=$PWD/fonts.conf
rc=0
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" \
  tests/bin/Debug/net48/PromiseMail.Tests.dll --result=tests/bin/TestResult.xml || rc=$?
sed -n 's/.*<test-run [^>]* passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' tests/bin/TestResult.xml
exit $rc
