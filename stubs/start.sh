#!/bin/sh
# Runs the program against the stand-in ECU; arguments go to stubs/ecu.py (e.g. --state ecu.json).
cd "$(dirname "$0")/.." || exit 1
[ -f stubs/ptyshim.so ] || gcc -shared -fPIC -O2 -o stubs/ptyshim.so stubs/ptyshim.c -ldl || exit 1
fifo=$(mktemp -u) && mkfifo "$fifo" || exit 1
python3 stubs/ecu.py "$@" >"$fifo" &
ecu=$!
trap 'kill $ecu 2>/dev/null; wait $ecu; rm -f "$fifo"' EXIT
trap 'exit 130' INT TERM
read -r ready link <"$fifo"
[ "$ready" = ready ] || { echo "stand-in ECU did not start" >&2; exit 1; }
echo "stand-in ECU on $link"
LD_PRELOAD="$PWD/stubs/ptyshim.so" MONO_IOMAP=all mono bin/Valsara.exe
rc=$?
exit $rc
