#!/usr/bin/env bash
# Starts the device stand-in (device.py) for the program to connect to, until it is stopped.
#   start.sh [EDID file]         on a serial line: a socat pseudo-terminal pair whose program end
#                                is $PORT (default /dev/ttyUSB0, which the program lists)
#   start.sh --usb [EDID file]   on USB: a folder in $USB_STUB_ROOT (default /tmp/850hxl-usb) whose
#                                name holds vid_03eb&pid_6124,
#                                with the FIFOs PIPE00 and PIPE01
# It also builds, with the machine's cc, modemlines.so (the program's LD_PRELOAD for the serial
# line) and usbstub.so (the Windows USB calls the program makes, mapped in its .exe.config);
#   start.sh --build             only builds them.
set -e
here=$(cd "$(dirname "$0")" && pwd)
for lib in modemlines usbstub; do
    [ "$here/$lib.so" -nt "$here/$lib.c" ] || cc -shared -fPIC -O2 -o "$here/$lib.so" "$here/$lib.c" -ldl
done
[ "$1" = --build ] && exit 0
usb=
if [ "$1" = --usb ]; then usb=1; shift; fi
edid=${1:-$here/sample-edid.bin}
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait' EXIT INT TERM
if [ -n "$usb" ]; then
    USB_DIR="${USB_STUB_ROOT:-/tmp/850hxl-usb}/usb#vid_03eb&pid_6124#1"
    mkdir -p "$USB_DIR"
    for pipe in PIPE00 PIPE01; do [ -p "$USB_DIR/$pipe" ] || mkfifo "$USB_DIR/$pipe"; done
    python3 "$here/device.py" --usb "$USB_DIR" --edid "$edid" & pids+=($!)
else
    PORT=${PORT:-/dev/ttyUSB0}
    line=${TMPDIR:-/tmp}/850hxl-device-tty.$$
    socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$line" & pids+=($!)
    for _ in $(seq 50); do [ -e "$PORT" ] && [ -e "$line" ] && break; sleep 0.1; done
    python3 "$here/device.py" --serial "$line" --edid "$edid" & pids+=($!)
fi
echo "device stand-in ready"
wait -n
