#!/bin/sh
# Starts OBTEVO under Mono with its stand-ins, in the exe folder (where OBTEVO.Config, instruments.txt
# and the C: folder of the program's C:\ folders live): comsim answers the COM lines of
# instruments.txt, and mono runs with libwinpath.so (backslash paths) and libptyfix.so (serial lines).
cd "$(dirname "$0")/../001_OBTEVO/bin/Debug/net48" || exit 1
[ -f instruments.txt ] || cp ../../../../stubs/instruments.txt .
./comsim > comsim.log 2>&1 &
sim=$!
LD_PRELOAD="$PWD/libwinpath.so $PWD/libptyfix.so" mono OBTEVO.exe "$@"
kill $sim 2>/dev/null
