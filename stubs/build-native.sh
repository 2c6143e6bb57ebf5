#!/bin/sh
# Builds the native stand-ins of stubs/native with gcc into the folder given (default: the current
# folder): libinstsim.so (GPIB instruments, used by the NationalInstruments.NI4882 stand-in),
# libIF_50.so (IF_50.dll), libif_60.so (if_60.dll), comsim (RS-232C instruments), libptyfix.so and,
# when its source is there, libcontrolcan.so (controlcan.dll, the CAN stand-in).
set -e
mkdir -p "${1:-.}"
out=$(cd "${1:-.}" && pwd)
cd "$(dirname "$0")/native"
gcc -shared -fPIC -o "$out/libinstsim.so" sim.c
gcc -shared -fPIC -o "$out/libIF_50.so" if_50.c
gcc -shared -fPIC -o "$out/libif_60.so" if_60.c
gcc -shared -fPIC -o "$out/libptyfix.so" ptyfix.c -ldl
gcc -o "$out/comsim" comsim.c
[ ! -f controlcan.c ] || gcc -shared -fPIC -o "$out/libcontrolcan.so" controlcan.c -lpthread
