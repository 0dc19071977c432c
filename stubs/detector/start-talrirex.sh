#!/usr/bin/env bash
# Stand-in support: starts the detector stand-in on a pseudo-terminal linked as COM1 in the
# repository folder (the port that IrPort in TalriRex.exe.config names), then TalriRex against it
# on $DISPLAY with the pty preload library; closing the program stops the stand-in. With a real IR
# adapter, set IrPort to its port and run the program alone.
set -eu
cd "$(dirname "$0")/../.."
bash stubs/detector/build.sh
dotnet build TalriRex/TalriRex.csproj -v q -nologo
python3 stubs/detector/detector.py --link COM1 --log tests/data/sample.bin &
trap 'kill $!' EXIT
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/detector/bin/ptyioctl.so" mono TalriRex/bin/Debug/net48/TalriRex.exe
