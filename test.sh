#!/usr/bin/env bash
# Builds every part and runs all tests under Mono inside Xvfb; installs Mono and Xvfb where they are missing.
set -euo pipefail
cd "$(dirname "$0")"
need=""
[ -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb xauth"
command -v gcc >/dev/null || need="$need gcc"
if [ -n "$need" ]; then
	apt-get update -q
	DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need
fi
dotnet build Program.sln
export MONO_IOMAP=all
runner="$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none -noappdomain -xml tests/bin/results.xml
python3 -c "import xml.etree.ElementTree as E; a=E.parse('tests/bin/results.xml').find('assembly'); print(a.get('passed'), 'passed,', a.get('failed'), 'failed')"
