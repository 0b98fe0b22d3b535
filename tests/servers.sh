#!/usr/bin/env bash
# Servers the tests need, sourced by tests/run.sh: `. tests/servers.sh; servers_start; ...; servers_stop`.
# servers_start: the company's server stand-in (stubs/server: Azurite on 127.0.0.1:10000 with the sample day
# 20260302 of agent 7, which the tests use) and a PostgreSQL 15 on 127.0.0.1:25432 holding the table that
# LocationTrackingService writes (a port below the ephemeral range, so no client socket holds it); it exports
# TV_BLOB_STORAGE and TV_PG_CONNECTION. servers_stop stops both.
TV_ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
PG_BIN=/usr/lib/postgresql/15/bin

servers_start() {
    (cd "$TV_ROOT/stubs/server" && { [ -d node_modules ] || npm ci --no-audit --no-fund --loglevel=error; }) || return 1
    "$TV_ROOT/stubs/server/start.sh" 20260302 7 || return 1
    export TV_BLOB_STORAGE="UseDevelopmentStorage=true"

    if [ ! -x "$PG_BIN/pg_ctl" ]; then
        apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql > /dev/null || return 1
    fi
    PG_DIR=$(mktemp -d /tmp/tv-pg.XXXXXX) && chown postgres "$PG_DIR" || return 1
    runuser -u postgres -- "$PG_BIN/initdb" -D "$PG_DIR/data" --auth=trust -U postgres > "$PG_DIR/initdb.log" || return 1
    runuser -u postgres -- "$PG_BIN/pg_ctl" -D "$PG_DIR/data" -l "$PG_DIR/postgres.log" \
        -o "-c listen_addresses=127.0.0.1 -p 25432 -k $PG_DIR" -w start > /dev/null || return 1
    "$PG_BIN/psql" -h 127.0.0.1 -p 25432 -U postgres -d postgres -q -v ON_ERROR_STOP=1 -c "CREATE TABLE locations (
        id bigserial PRIMARY KEY, latitude float8 NOT NULL, longitude float8 NOT NULL, accuracy float8, altitude float8,
        speed float8, bearing float8, agente_id int, device_id text, created_at timestamptz NOT NULL DEFAULT now())" || return 1
    export TV_PG_CONNECTION="Host=127.0.0.1;Port=25432;Username=postgres;Database=postgres"
}

servers_stop() {
    "$TV_ROOT/stubs/server/stop.sh"
    if [ -n "${PG_DIR:-}" ]; then
        [ -f "$PG_DIR/data/postmaster.pid" ] && runuser -u postgres -- "$PG_BIN/pg_ctl" -D "$PG_DIR/data" -m fast -w stop > /dev/null
        rm -rf "$PG_DIR"
    fi
}
