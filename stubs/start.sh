#!/usr/bin/env bash
# Starts stubs/standin.py (the stand-in for the sign-in service and Exchange) on this machine and
# the program, built into bin/standin with its settings pointed at the stand-in.
# Sign in with adele@example.test and the password Standin-Password-1.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build OLMConverterWizard.csproj -o bin/standin
sed -i 's#https://login.microsoftonline.com/#https://localhost:44321/#; s#https://outlook.office365.com/#https://localhost:44321/#' bin/standin/OLMConverterWizard.exe.config
run=(mono bin/standin/OLMConverterWizard.exe)
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a "${run[@]}")
exec python3 stubs/standin.py 44321 adele@example.test:Standin-Password-1 -- "${run[@]}"
