#!/usr/bin/env bash
# Stand-in for the serial caller-ID box "부르미" of the order screen: a pseudo-terminal pair (socat)
# whose program end is CIDBOX_PORT (default /tmp/cidbox); for each caller number given on the command
# line or typed, it writes the box's 13-byte frame ("I", the number padded to 11, CR) into the other
# end, as the order screen's sp2_DataReceived reads it. The program is pointed at the port by its
# setting HKCU\ResCust: CIDGBN 부르미, CIDID <port>, CIDPWD <baud> (saved by its CID저장 button).
# Note: Mono 6.8's SerialPort does not open a pseudo-terminal (its stream sets the modem lines:
# "Inappropriate ioctl for device"), and Mono on Linux never raises SerialPort.DataReceived: the
# program end is read only where the program runs on Windows.
set -euo pipefail
port="${CIDBOX_PORT:-/tmp/cidbox}"
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port-box" &
socat_pid=$!
trap 'kill $socat_pid' EXIT
while [ ! -e "$port-box" ]; do sleep 0.1; done
echo "caller-ID box stand-in: program end $port"

frame() {
    printf 'I%-11.11s\r' "$1" > "$port-box"
    echo "call $1"
}

if [ $# -gt 0 ]; then
    for number in "$@"; do frame "$number"; sleep 1; done
else
    while read -r number; do [ -n "$number" ] && frame "$number"; done
fi
