#!/bin/sh
# Builds the program and the tests and runs every test under Xvfb, with the reader stand-in on a
# virtual serial line (see README.md). The runner starts from the tests' output folder, which is
# then the program's folder (Application.StartupPath).
set -e
cd "$(dirname "$0")"
here=$PWD
out=$here/tests/DRANOVEL.Tests/bin/Debug/net48
mkdir -p build/registry/LocalMachine/system/currentcontrolset/enum
gcc -shared -fPIC -o build/ptyioctl.so stubs/ptyioctl.c -ldl
dotnet build tests/DRANOVEL.Tests -v q -nologo
cd "$out"
MONO_IOMAP=all MONO_REGISTRY_PATH=$here/build/registry LD_PRELOAD=$here/build/ptyioctl.so \
    xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe DRANOVEL.Tests.dll -noshadow -appdomains denied "$@"
