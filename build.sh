#!/usr/bin/env bash
# ./build.sh        builds everything into bin/
# ./build.sh test   builds, then runs the tests under mono (and Xvfb when there is no display)
# ./build.sh run    builds when needed, then starts LanveRel.exe
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
[ -n "$DISPLAY" ] || xvfb="xvfb-run -a"
if [ "$1" != run ] || [ ! -f bin/LanveRel.exe ]; then
    dotnet build LanveRel.slnx -c Release -nologo -v q
    cc -shared -fPIC -o bin/libLanveRel.so stubs/native/LanveRel.c
    cc -shared -fPIC -o bin/libshell32.so stubs/native/shell32.c
    mkdir -p bin/tests && cp bin/*.so bin/tests/
fi
case "$1" in
    test) cd bin/tests && $xvfb mono xunit.console.exe LanveRel.Tests.dll -parallel none -noappdomain ;;
    run) cd bin && exec $xvfb mono LanveRel.exe ;;
esac
