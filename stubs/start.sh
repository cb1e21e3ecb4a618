#!/usr/bin/env bash
# The README's start command. Builds the program, the dialer stand-in (DeviceStub) and the
# serial shim (ptyshim.so), links the program to the stand-in through a socat pseudo-terminal
# pair (the program's end is COM1 in its output folder), starts the program under Mono and
# stops socat and the stand-in when the program ends.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$root/src" -nologo -v q
dotnet build "$root/stubs/DeviceStub" -nologo -v q
gcc -shared -fPIC -o "$root/stubs/ptyshim.so" "$root/stubs/ptyshim.c" -ldl

cd "$root/src/bin/Debug/net48"
rm -f COM1 dialer
socat pty,raw,echo=0,link=COM1,ignoreeof pty,raw,echo=0,link=dialer,ignoreeof &
socat_pid=$!
stub_pid=
trap 'kill $stub_pid $socat_pid 2>/dev/null' EXIT
while [ ! -e COM1 ] || [ ! -e dialer ]; do sleep 0.1; done
mono "$root/stubs/DeviceStub/bin/Debug/net48/DeviceStub.exe" dialer &
stub_pid=$!
LD_PRELOAD="$root/stubs/ptyshim.so" MONO_IOMAP=all mono Programmatore_ZalreTec.exe
