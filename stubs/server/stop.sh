#!/usr/bin/env bash
# Stops the server stand-in started by start.sh (Azurite), by the PID it wrote.
cd "$(dirname "$0")"
[ -f azurite.pid ] && kill "$(cat azurite.pid)" 2>/dev/null
rm -f azurite.pid
