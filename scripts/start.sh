#!/bin/bash
# Starts the Gerenciador under Mono (inside Xvfb when there is no display), with Firebird and
# /var/lib/firebird/3.0/data/QUARONIX.FDB up; type that file in the "Local do Banco de Dados" dialog.
ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
bash scripts/firebird.sh || exit 1
bash scripts/impressora.sh
(echo > /dev/tcp/127.0.0.1/2525) 2>/dev/null || (setsid python3 stubs/SMTP/receptor.py /tmp/quaronix-smtp >/dev/null 2>&1 &)
(setsid python3 stubs/iNotas/nuvem.py 8790 >/dev/null 2>&1 &) # the maker's cloud stand-in (quits when already running)
dotnet build quaroNix.csproj -v q -nologo || exit 1
. stubs/CNPJ/cnpjws.sh
mkdir -p "$HOME/quaronix/c:/lordafen_dados/XML/log" "$HOME/quaronix/C:/lordaFen_Dados/XML/log" && cd "$HOME/quaronix"
# the program's data folder c:\lordafen_dados\ (backups, exports): Mono's MONO_IOMAP maps file paths with
# backslashes to c:/lordafen_dados/..., but not the folder listings, which take the name as it is written
for n in 'c:\lordafen_dados' 'c:\lordafen_dados\'; do [ -e "$n" ] || ln -s c:/lordafen_dados "$n"; done
[ -e 'C:\lordaFen_Dados\XML\log' ] || ln -s C:/lordaFen_Dados/XML/log 'C:\lordaFen_Dados\XML\log'
export MONO_IOMAP=all LANG=pt_BR.UTF-8 http_proxy=http://127.0.0.1:8790
if [ -z "$DISPLAY" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$ROOT/bin/Debug/net48/quaroNix.exe"; fi
exec mono "$ROOT/bin/Debug/net48/quaroNix.exe"
