#!/usr/bin/env bash
# Stand-in for the company's server: starts Azurite (blob storage) on 127.0.0.1:10000 in memory and
# publishes the sample day (data/*.json, written from the app's import DTOs) for DATE and AGENT.
# Usage: stubs/server/start.sh yyyyMMdd AGENT   (after `npm ci` here). Stop it with stop.sh.
set -eu
cd "$(dirname "$0")"
[ $# -eq 2 ] || { echo "usage: $0 yyyyMMdd AGENT" >&2; exit 2; }
node_modules/.bin/azurite-blob --blobHost 127.0.0.1 --blobPort 10000 --inMemoryPersistence \
  --skipApiVersionCheck --disableTelemetry --silent > azurite.log 2>&1 &
echo $! > azurite.pid
for _ in $(seq 1 50); do
  curl -s -o /dev/null http://127.0.0.1:10000/ && break
  sleep 0.2
done
node upload.js "$1" "$2"
echo "Azurite: UseDevelopmentStorage=true, giorno $1 agente $2 (PID $(cat azurite.pid))"
