#!/bin/sh
# Starts the stand-in rebound instrument: builds the ioctl shim, links a socat pty pair and runs
# instrument.py on one end. Prints, as shell assignments, what the program's Mono process needs:
# the SerialPort app setting (the other end) and LD_PRELOAD (the shim).
#   stubs/instrument/start.sh              start; eval "$(stubs/instrument/start.sh)" exports both
#   stubs/instrument/start.sh run EXE ...  start, set SerialPort in EXE.config, run mono EXE, stop
#   stubs/instrument/start.sh stop         stop what start started
# Paths: INSTRUMENT_APP (/tmp/instrument-app, the program's end), INSTRUMENT_DEV
# (/tmp/instrument-dev, the instrument's end), INSTRUMENT_DATA (instrument.json beside this),
# INSTRUMENT_RUN (/tmp/instrument: ioctl_shim.so, state.json, instrument.log, pids).
set -e
here=$(cd "$(dirname "$0")" && pwd)
app=${INSTRUMENT_APP:-/tmp/instrument-app}
dev=${INSTRUMENT_DEV:-/tmp/instrument-dev}
data=${INSTRUMENT_DATA:-$here/instrument.json}
run=${INSTRUMENT_RUN:-/tmp/instrument}

stop() {
    [ -f "$run/pids" ] || return 0
    kill $(cat "$run/pids") 2>/dev/null || true
    rm -f "$run/pids"
    # socat removes its links as it ends; a new pair must not lose its links to the old one.
    i=0
    while [ -L "$app" ] && [ $i -lt 30 ]; do sleep 0.1; i=$((i + 1)); done
}
if [ "$1" = stop ]; then
    stop
    exit 0
fi

stop
mkdir -p "$run"
rm -f "$run/state.json"
gcc -shared -fPIC -o "$run/ioctl_shim.so" "$here/ioctl_shim.c" -ldl
socat pty,link="$app",raw,echo=0 pty,link="$dev",raw,echo=0 </dev/null >"$run/socat.log" 2>&1 &
echo $! >"$run/pids"
while [ ! -e "$app" ] || [ ! -e "$dev" ]; do kill -0 $!; sleep 0.1; done
python3 "$here/instrument.py" "$dev" "$data" "$run/state.json" </dev/null >"$run/instrument.log" 2>&1 &
echo $! >>"$run/pids"
# instrument.py writes its state once it has the line open.
while [ ! -e "$run/state.json" ]; do kill -0 $!; sleep 0.1; done

if [ "$1" = run ]; then
    exe=$2
    shift 2
    sed -i "s|key=\"SerialPort\" value=\"[^\"]*\"|key=\"SerialPort\" value=\"$app\"|" "$exe.config"
    status=0
    LD_PRELOAD="$run/ioctl_shim.so" mono "$exe" "$@" || status=$?
    stop
    exit $status
fi
echo "SerialPort=$app"
echo "LD_PRELOAD=$run/ioctl_shim.so"
echo "export SerialPort LD_PRELOAD"
