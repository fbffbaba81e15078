#!/usr/bin/env bash
# A stand-in for Microsoft SQL Server over PostgreSQL: starts PostgreSQL if needed, builds and starts the stand-in.
# Settings: SQLSTANDIN_PORT (else the port of src/App.config's connection string, else 14330),
# SQLSTANDIN_DB (PostgreSQL database it recreates at start, default obnoria), SQLSTANDIN_LENIENT=1 (go on after errors in db/).
set -euo pipefail
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
root="$(cd "$here/../.." && pwd)"

port="${SQLSTANDIN_PORT:-}"
if [ -z "$port" ] && [ -f "$root/src/App.config" ]; then
    port="$(grep -o 'Data Source=[^;"]*,[0-9]*' "$root/src/App.config" | head -n 1 | sed 's/.*,//')"
fi
port="${port:-14330}"
db="${SQLSTANDIN_DB:-obnoria}"
pidfile="/tmp/sqlstandin-$port.pid"
log="/tmp/sqlstandin-$port.log"

# PostgreSQL 15 and the stand-in's login role (one at a time: other instances may start in parallel).
# Commands that leave processes behind get "9>&-" so these keep no hold on the lock.
(
    flock 9
    cd /
    if ! pg_lsclusters -h 15 main | grep -q online; then
        pg_ctlcluster 15 main start 9>&-
    fi
    if ! su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'obnoria'\"" | grep -q 1; then
        su postgres -c "psql -qc \"CREATE ROLE obnoria LOGIN SUPERUSER PASSWORD 'obnoria'\""
    fi
) 9>/tmp/sqlstandin-pgstart.lock

SQLSTANDIN_PORT="$port" "$here/stop.sh" >/dev/null

# Each port has its own output folder, so a build never replaces the files of a running instance.
out="$here/bin/out-$port"
(
    flock 9
    if ! dotnet build "$here/SqlServer.csproj" -c Release -o "$out" -nologo -v quiet --disable-build-servers \
        >"/tmp/sqlstandin-$port.build" 2>&1 9>&-; then
        cat "/tmp/sqlstandin-$port.build" >&2
        exit 1
    fi
) 9>/tmp/sqlstandin-build.lock

SQLSTANDIN_PORT="$port" SQLSTANDIN_DB="$db" setsid nohup dotnet "$out/SqlServerStandIn.dll" \
    --port "$port" --database "$db" --setup "$here/PgSetup.sql" --schema "$root/db" \
    >"$log" 2>&1 </dev/null &
echo $! >"$pidfile"

for _ in $(seq 1 120); do
    if ! kill -0 "$(cat "$pidfile")" 2>/dev/null; then
        echo "the SQL Server stand-in stopped at its start; its log ($log):" >&2
        cat "$log" >&2
        rm -f "$pidfile"
        exit 1
    fi
    if grep -q "ready: listening" "$log" && (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
        echo "SQL Server stand-in on 127.0.0.1:$port, PostgreSQL database $db, log $log"
        exit 0
    fi
    sleep 0.5
done
echo "the SQL Server stand-in did not answer on port $port within 60 s; its log ($log):" >&2
cat "$log" >&2
SQLSTANDIN_PORT="$port" "$here/stop.sh" >/dev/null
exit 1
