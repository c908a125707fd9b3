#!/usr/bin/env bash
# Stand-in for the vision camera (a device) on Primer's serial line. socat gives a pty, whose link is the program's
# CameraPort, and runs this script on its other side:
#   socat PTY,link=/tmp/primer-camera,raw,echo=0 EXEC:"bash stubs/camera/camera.sh 05 99 00"
# Each "1" received is answered with the next code of the list (the arguments; 05 99 00 when none), CRLF-terminated.
# Everything received is printed on standard error.
[ $# -gt 0 ] || set -- 05 99 00
codes=("$@")
i=0
while IFS= read -r -n1 c; do
  echo "camera received: $c" >&2
  if [ "$c" = 1 ]; then
    printf '%s\r\n' "${codes[i % ${#codes[@]}]}"
    i=$((i + 1))
  fi
done
