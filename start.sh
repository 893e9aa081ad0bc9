#!/usr/bin/env bash
# Starts PromiseMail here (after `bash test.sh` or `dotnet build PromiseMail.slnx`): the stand-in calendar
# server in the background, then the program. The server ends with this script.
# PORT, LOGIN, PASSWORD and APPDATA may be set; run it under `xvfb-run -a` where no display exists.
set -euo pipefail
cd "$(dirname "$0")"
port=${PORT:-18080}
export APPDATA=${APPDATA:-$HOME/.promisemail} MONO_IOMAP=all http_proxy=http://127.0.0.1:$port LD_LIBRARY_PATH=$PWD/stubs/user32/bin FONTCONFIG_FILE=$PWD/fonts.conf
mkdir -p "$APPDATA"
exec 3> >(exec mono stubs/CalendarServer/bin/Debug/net48/CalendarServer.exe "$port" "${LOGIN:-user@example.com}" "${PASSWORD:-himitsu}" default 仕事)
mono PromiseMailGUI/bin/Debug/net48/PromiseMailGUI.exe
