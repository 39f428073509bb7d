#!/bin/sh
# Starts the program with the reader stand-in (stubs/reader.py) on a virtual serial line.
# Usage: ./start.sh [DATASETS_FILE]
# Tags are read by typing "tag CCC NNNNNNNNNNNN [HDX|FDX-B]" here; the stand-in prints what the
# reader would show. Closing the program ends the stand-in.
set -e
cd "$(dirname "$0")"
here=$PWD
out=$here/src/bin/Debug/net48
dotnet build src -v q -nologo
mkdir -p build/registry/LocalMachine/system/currentcontrolset/enum
[ -f build/ptyioctl.so ] || gcc -shared -fPIC -o build/ptyioctl.so stubs/ptyioctl.c -ldl
rm -f "$out/COM1"
# The program opens "COM1" in its current folder; it starts once the stand-in has linked it.
(
    while [ ! -L "$out/COM1" ]; do sleep 0.1; done
    cd "$out"
    MONO_IOMAP=all MONO_REGISTRY_PATH=$here/build/registry LD_PRELOAD=$here/build/ptyioctl.so mono DRANOVEL.exe || true
    kill $$
) &
exec python3 stubs/reader.py --link "$out/COM1" "$@"
