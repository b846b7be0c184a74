#!/usr/bin/env bash
# STAND-IN (not product code): a serial port for the NewPassive program on a machine without one.
# Builds ptyioctl.so (see ptyioctl.c) and joins a pseudo-terminal to the stand-in reader's TCP port with socat,
# again each time the program closes the port.
#   stubs/serial/start.sh [PTY_LINK] [READER_PORT]     (default /dev/ttyUSB0 49152)
# Then start the program with LD_PRELOAD=$PWD/stubs/serial/ptyioctl.so and choose PTY_LINK as its serial port.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
link=${1:-/dev/ttyUSB0}
port=${2:-49152}
gcc -shared -fPIC -o "$here/ptyioctl.so" "$here/ptyioctl.c" -ldl
echo "serial port STAND-IN: $link <-> stand-in reader 127.0.0.1:$port"
while true; do
  socat pty,link="$link",raw,echo=0 tcp:127.0.0.1:"$port" || sleep 1
done
