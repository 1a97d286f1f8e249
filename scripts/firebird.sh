#!/bin/bash
# Starts the Firebird 3 server with SYSDBA/masterkey (the program's login) and creates
# QUARONIX.FDB from db/QUARONIX.sql when it is missing.  Usage: scripts/firebird.sh [database file]
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
DB=${1:-/var/lib/firebird/3.0/data/QUARONIX.FDB}
export ISC_USER=SYSDBA ISC_PASSWORD=masterkey
if pgrep -x firebird >/dev/null && echo "quit;" | isql-fb -q localhost:/nenhum.fdb 2>&1 | grep -q "password"; then
    pkill -x fbguard; pkill -x firebird; sleep 1   # started by the package with its random password
fi
if ! pgrep -x firebird >/dev/null; then
    # the security database takes the known password before the server starts (embedded access)
    echo "create or alter user SYSDBA password 'masterkey';" | isql-fb -q -user SYSDBA security.db >/dev/null 2>&1 || true
    sed -i 's/^ISC_PASSWORD=.*/ISC_PASSWORD="masterkey"/' /etc/firebird/3.0/SYSDBA.password
    /usr/sbin/fbguard -daemon -forever
    for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 0.2; done
fi
if [ ! -f "$DB" ]; then
    mkdir -p "$(dirname "$DB")"; chown firebird:firebird "$(dirname "$DB")" 2>/dev/null || chmod 777 "$(dirname "$DB")"
    { echo "create database 'localhost:$DB' default character set UTF8;"; cat "$ROOT/db/QUARONIX.sql"; } | isql-fb -q -bail >/dev/null
fi
