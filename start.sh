#!/usr/bin/env bash
# Starts RogueToolbox under Mono with what it needs on a machine without Windows or an embosser:
# a display (Xvfb where there is none), cupsd with the raw queue RogueEmbosser, and the stand-in
# embosser (stubs/embosser.py) on 127.0.0.1:9100, the queue's device.
#   ./start.sh [printer name]   builds and starts the program
#   ./start.sh --test           builds and runs the tests instead
set -euo pipefail
cd "$(dirname "$0")"
PORT=9100
QUEUE=RogueEmbosser

if [ -z "${DISPLAY:-}" ]; then
	# Xvfb picks a free display and writes its number once it takes clients; -noreset keeps it
	# from resetting (and refusing the program) when the first client to leave was its last.
	exec 4< <(Xvfb -displayfd 1 -noreset -screen 0 1024x768x24 2>/dev/null)
	read -r display <&4
	export DISPLAY=":$display"
	echo "display $DISPLAY (Xvfb)"
fi

scheduler() { lpstat -r 2>/dev/null | grep -qx "scheduler is running"; }
if ! scheduler; then
	cupsd
	for _ in $(seq 50); do scheduler && break; sleep 0.2; done
fi
lpstat -v "$QUEUE" >/dev/null 2>&1 || lpadmin -p "$QUEUE" -E -v "socket://127.0.0.1:$PORT"

if [ "${1:-}" = "--test" ]; then
	exec timeout 20m dotnet test tests/RogueToolbox.Tests
fi

dotnet build src -c Release --nologo -v quiet -clp:ErrorsOnly
if ! (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
	log="${TMPDIR:-/tmp}/rogue-embosser.log"
	python3 stubs/embosser.py --port "$PORT" >>"$log" 2>&1 &
	echo "stand-in embosser started; what reaches it: tail -f $log"
	sleep 1
fi
cd src/bin/Release/net48
exec mono RogueToolbox.exe "$@"
