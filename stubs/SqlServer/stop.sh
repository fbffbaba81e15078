#!/usr/bin/env bash
# A stand-in for Microsoft SQL Server over PostgreSQL: stops the stand-in of this port (PostgreSQL keeps running).
set -euo pipefail
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
root="$(cd "$here/../.." && pwd)"

port="${SQLSTANDIN_PORT:-}"
if [ -z "$port" ] && [ -f "$root/src/App.config" ]; then
    port="$(grep -o 'Data Source=[^;"]*,[0-9]*' "$root/src/App.config" | head -n 1 | sed 's/.*,//')"
fi
port="${port:-14330}"
pidfile="/tmp/sqlstandin-$port.pid"

if [ -f "$pidfile" ]; then
    pid="$(cat "$pidfile")"
    if kill "$pid" 2>/dev/null; then
        for _ in $(seq 1 20); do
            kill -0 "$pid" 2>/dev/null || break
            sleep 0.5
        done
        kill -9 "$pid" 2>/dev/null || true
        echo "stopped the SQL Server stand-in on port $port"
    fi
    rm -f "$pidfile"
fi
