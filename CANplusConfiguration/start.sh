#!/bin/bash
# Starts the CANplus Customizer from its build output as an installer would have left it: the
# default configuration and regional settings in the user's folder (kept when present), and the
# update server stand-in (stubs/updates) on 127.0.0.1:8765. An optional configuration file is passed on.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
out="$here/bin/Debug/net48"
user="${XDG_CONFIG_HOME:-$HOME/.config}/JALTARIA Industries LLC/CANplus Customizer"
mkdir -p "$user"
for file in JALTARIA.xml Regional.xml; do
    [ -e "$user/$file" ] || cp "$out/user/$file" "$user/"
done
python3 -m http.server 8765 --bind 127.0.0.1 --directory "$here/../stubs/updates" >/dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT
args=()
[ $# -gt 0 ] && args=("$(realpath "$1")")
cd "$out"
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    mono CANplusConfiguration.exe "${args[@]}"
else
    xvfb-run -a mono CANplusConfiguration.exe "${args[@]}"
fi
