#!/usr/bin/env bash
# Starts Primer on this machine with its stand-ins: the PLC (stubs/PlcStandIn on 127.0.0.1:102), the camera (socat's
# pty /tmp/primer-camera and stubs/camera/camera.sh, answering 05, 99, 00 in turn) and Xvfb when there is no DISPLAY.
# Primer.local.config beside Primer.exe points the program at them. The PLC stand-in stays in the foreground: a line
# typed there, such as "DB21.DBW128 = 6" or "I73.5 = 1", sets that value; Ctrl-D ends it all.
set -eu
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/camera/ptyshim.so stubs/camera/ptyshim.c -ldl
dotnet build src/Primer.csproj -nologo -v q
dotnet build stubs/PlcStandIn/PlcStandIn.csproj -nologo -v q
out=src/bin/Debug/net48
cat > "$out/Primer.local.config" <<CONFIG
<appSettings>
  <add key="PlcAddress" value="127.0.0.1" />
  <add key="CameraPort" value="/tmp/primer-camera" />
</appSettings>
CONFIG
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
socat PTY,link=/tmp/primer-camera,raw,echo=0 EXEC:"bash stubs/camera/camera.sh 05 99 00" & pids+=($!)
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x1024x24 & pids+=($!)
  export DISPLAY=:99
fi
# Primer connects once, at its start: it starts when the PLC stand-in listens on port 102 (0066 in /proc/net/tcp).
(until grep -q ':0066 00000000:0000 0A' /proc/net/tcp; do sleep 0.3; done
 cd "$out" && LD_PRELOAD="$OLDPWD/stubs/camera/ptyshim.so" exec mono Primer.exe) & pids+=($!)
mono stubs/PlcStandIn/bin/Debug/net48/PlcStandIn.exe
