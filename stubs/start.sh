#!/usr/bin/env bash
# Starts RALRABEX on this machine with the stand-ins of stubs/: builds it, starts the stand-in ERP
# web service on PORT (8765) with its shipped data file (or DATA), points the program at it with
# http_proxy and runs it with Mono, under Xvfb when no DISPLAY is set. Each request the service
# gets is printed. Mono runs through a link to it named RALRABEX beside the program, so the process
# is listed as RALRABEX, as RALRABEX.exe is on Windows, and a second copy is seen (AppRunning).
set -euo pipefail
cd "$(dirname "$0")/.."
port=${PORT:-8765}
data=${DATA:-stubs/ERPWebService/erp-data.json}

dotnet build RALRABEX.csproj -nologo -v q
dotnet build stubs/ERPWebService -nologo -v q
runtime=bin/Debug/net48/RALRABEX
mono=$(readlink -f "$(command -v mono)")
[ -e "$runtime" ] || ln "$mono" "$runtime" 2>/dev/null || cp "$mono" "$runtime"

mono stubs/ERPWebService/bin/Debug/net48/ERPWebService.exe "$port" "$data" &
trap "kill $!" EXIT
sleep 1

display=()
[ -n "${DISPLAY:-}" ] || display=(xvfb-run -a -s "-screen 0 1280x1024x24")
http_proxy=http://127.0.0.1:$port MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit "${display[@]}" "$runtime" bin/Debug/net48/RALRABEX.exe
