#!/usr/bin/env bash
# Builds the whole solution and runs the tests with xunit's console runner under mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Cyvivio.sln -c Release -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
# every test project in the solution
dlls=()
for proj in $(dotnet sln Cyvivio.sln list | grep '^tests/'); do
	name=$(basename "$proj" .csproj)
	dlls+=("$(dirname "$proj")/bin/Release/net48/$name.dll")
done
xvfb-run -a mono "$runner" "${dlls[@]}" -noshadow -parallel none "$@"
