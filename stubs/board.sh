#!/bin/bash
# Puts the board stand-in (BoardSim.exe, a simulator of the demo boards) behind the serial port
# /dev/ttyUSB<n>, using socat and a pseudo-terminal. Runs in the foreground until stopped.
#   stubs/board.sh flm 0 channels=3     flame kit PYDK_FLM_01 (options channels=3|4, rate=Hz)
#   stubs/board.sh plata 1              Plata board (option rate=Hz)
#   stubs/board.sh arran 2 [options]    ezPyro ASIC board
# Programs using the port must run with LD_PRELOAD=<this folder>/ptyshim.so (built here if
# missing), or Mono's SerialPort cannot open a pty.
set -e
if [ $# -lt 2 ]; then
	echo "usage: $0 flm|plata|arran <n> [options...]" >&2
	exit 2
fi
here="$(cd "$(dirname "$0")" && pwd)"
board="$1"
n="$2"
shift 2
[ -f "$here/ptyshim.so" ] || gcc -shared -fPIC -o "$here/ptyshim.so" "$here/ptyshim.c"
[ -f "$here/BoardSim/bin/Debug/BoardSim.exe" ] || xbuild /nologo /verbosity:quiet "$here/BoardSim/BoardSim.csproj" >&2
exec socat PTY,link=/dev/ttyUSB$n,raw,echo=0 EXEC:"mono $here/BoardSim/bin/Debug/BoardSim.exe $board $*"
