#!/bin/sh
# Stand-in support for the detector stand-in: builds the LD_PRELOAD library (ptyioctl.c) that
# lets Mono's SerialPort open the stand-in's pseudo-terminal, into stubs/detector/bin/.
set -e
cd "$(dirname "$0")"
mkdir -p bin
gcc -shared -fPIC -o bin/ptyioctl.so ptyioctl.c -ldl
