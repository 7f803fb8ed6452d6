# Sourced by build-and-test.sh and start.sh: a local PostgreSQL cluster in a git-ignored folder,
# run as the postgres account (initdb refuses root), listening on localhost only.
PG_BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)

# pg_start DIR PORT: creates the cluster if DIR holds none, then starts it (or reuses it).
pg_start() {
    mkdir -p "$1"
    chown postgres "$1"
    if [ ! -f "$1/PG_VERSION" ]; then
        su postgres -c "$PG_BIN/initdb -D '$1' -A trust -U postgres -E UTF8 --locale=C.UTF-8" >/dev/null || return 1
    fi
    if ! su postgres -c "$PG_BIN/pg_ctl -D '$1' status" >/dev/null 2>&1; then
        su postgres -c "$PG_BIN/pg_ctl -D '$1' -l '$1/server.log' -w -o \"-p $2 -k /tmp -c listen_addresses=localhost\" start" >/dev/null || return 1
    fi
}

# pg_stop DIR
pg_stop() {
    su postgres -c "$PG_BIN/pg_ctl -D '$1' -m fast -w stop" >/dev/null
}
