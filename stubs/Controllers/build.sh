#!/bin/sh
# Builds the elevator-controller stand-in (controllers) and its modem-line ioctl shim for
# pseudo-terminals (ptyshim.so) into stubs/Controllers/bin/.
set -e
cd "$(dirname "$0")"
mkdir -p bin
gcc -O2 -Wall -o bin/controllers controllers.c
gcc -O2 -Wall -shared -fPIC -o bin/ptyshim.so ptyshim.c -ldl
