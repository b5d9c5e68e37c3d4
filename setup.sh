#!/usr/bin/env bash
# Installs Mono and PostgreSQL where they are missing, starts PostgreSQL, creates the role agam
# and the given database, and loads src/schema.sql into it (existing tables stay as they are).
# Usage: ./setup.sh DATABASE   (run as root, or with sudo at hand)
set -euo pipefail
cd "$(dirname "$0")"
db=$1
sudo=; [ "$(id -u)" -eq 0 ] || sudo=sudo
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v pg_ctlcluster >/dev/null || need+=(postgresql)
if [ ${#need[@]} -gt 0 ]; then
  $sudo apt-get update -qq
  $sudo env DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
if [ -z "$(pg_lsclusters -h)" ]; then
  $sudo pg_createcluster "$(ls /usr/lib/postgresql | sort -V | tail -n 1)" main >/dev/null
fi
read -r version cluster _ < <(pg_lsclusters -h | head -n 1)
$sudo pg_ctlcluster "$version" "$cluster" start >/dev/null 2>&1 || true
as_postgres() { $sudo runuser -u postgres -- "$@"; }
as_postgres psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'agam'" | grep -q 1 \
  || as_postgres psql -qc "CREATE ROLE agam LOGIN PASSWORD 'agam'"
as_postgres psql -tAc "SELECT 1 FROM pg_database WHERE datname = '$db'" | grep -q 1 \
  || as_postgres createdb -O agam "$db"
PGPASSWORD=agam psql -q -h localhost -U agam -d "$db" -v ON_ERROR_STOP=1 -f src/schema.sql 2>&1 | grep -v 'already exists, skipping' || true
