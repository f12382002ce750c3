#!/usr/bin/env bash
# Builds the program, starts the stand-ins of stubs/Services on 127.0.0.1 and stops them after.
#   bash stubs/run.sh test    builds and runs every test under Xvfb
#   bash stubs/run.sh start   builds and starts the program under Mono, pointed at the stand-ins
set -eu
cd "$(dirname "$0")/.."
port=5071
dotnet build stubs/Services -v q -nologo
dotnet stubs/Services/bin/Debug/net10.0/Services.dll --urls=http://127.0.0.1:$port \
  --AppId=20260001 --SecretKey=stand-in-secret --OcrKey=stand-in-ocr-key --Logging:LogLevel:Default=Warning &
services=$!
trap 'kill $services 2>/dev/null || true' EXIT
for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
export TRANSLATE_URL=http://127.0.0.1:$port/api/trans/vip/translate OCR_URL=http://127.0.0.1:$port/Parse/Image
if [ "${1:-}" = start ]; then
  dotnet build src -v q -nologo
  mono src/bin/Debug/net48/EnglishTranslate.exe
else
  # openbox, the window manager, carries out maximize and minimize
  xvfb-run -a sh -c 'openbox & sleep 1; dotnet test tests "$@"' sh "${@:2}" 
fi
