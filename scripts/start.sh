#!/bin/bash
# Starts the Gerenciador under Mono (inside Xvfb when there is no display), with Firebird and
# /var/lib/firebird/3.0/data/QUARONIX.FDB up; type that file in the "Local do Banco de Dados" dialog.
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
bash scripts/firebird.sh || exit 1
dotnet build quaroNix.csproj -v q -nologo || exit 1
mkdir -p "$HOME/quaronix" && cd "$HOME/quaronix"
export MONO_IOMAP=all LANG=pt_BR.UTF-8
if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$ROOT/bin/Debug/net48/quaroNix.exe"; fi
exec mono "$ROOT/bin/Debug/net48/quaroNix.exe"
