#!/usr/bin/env bash
# Starts the stand-ins that the tests and the example need (see README.md):
# - PostgreSQL in a cluster of its own, loaded anew with db/schema.sql, behind
# - the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:$TDS_PORT, whose connection strings it
#   writes into Mono's registry (CurrentConfig, Software\Zenvoria\Connection Strings);
# - the remote file processor (stubs/RemoteFileProcessor) on localhost:65100;
# - the PowerSales sign-in server (stubs/signin_server.py) on 127.0.0.1:$SIGNIN_PORT.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
run=/var/tmp/galmelix-standins
PGDATA=$run/pgdata
PG_PORT=${PG_PORT:-54329}
TDS_PORT=${TDS_PORT:-14330}
SIGNIN_PORT=${SIGNIN_PORT:-18080}
mkdir -p "$run"

# A pid file left from a run before a reboot may name another process now: kill only our own.
stop() { [ -f "$run/$1.pid" ] && grep -qa "$2" "/proc/$(cat "$run/$1.pid")/cmdline" 2>/dev/null && kill "$(cat "$run/$1.pid")" || true; rm -f "$run/$1.pid"; }
stop sqlserver SqlServer.dll; stop fileprocessor RemoteFileProcessor.exe; stop signin signin_server.py

# PostgreSQL won't run as root: the cluster belongs to the postgres user.
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
if [ ! -f "$PGDATA/PG_VERSION" ]; then
  install -d -o postgres "$PGDATA"
  su postgres -c "$pgbin/initdb -D $PGDATA -A trust -U postgres" > "$run/initdb.log"
fi
chown postgres "$run"
# Ask the port, not postmaster.pid: after a reboot its pid may belong to another process.
if ! "$pgbin/pg_isready" -q -h 127.0.0.1 -p "$PG_PORT"; then
  rm -f "$PGDATA/postmaster.pid" "/tmp/.s.PGSQL.$PG_PORT.lock"
  su postgres -c "$pgbin/pg_ctl -D $PGDATA -l $run/postgres.log -w -o '-p $PG_PORT -k /tmp -c listen_addresses=127.0.0.1' start" > /dev/null
fi
psql=(psql -q -h 127.0.0.1 -p "$PG_PORT" -U postgres -v ON_ERROR_STOP=1)
"${psql[@]}" -d postgres -c "drop database if exists galmelix" -c "create database galmelix"
"${psql[@]}" -d galmelix -f "$root/db/schema.sql"

wait_port() { for _ in $(seq 100); do (echo > "/dev/tcp/127.0.0.1/$1") 2> /dev/null && return 0; sleep 0.2; done; echo "nothing on port $1" >&2; return 1; }

dotnet build -v q -nologo -c Release "$root/stubs/SqlServer" -o "$run/sqlserver" > "$run/sqlserver-build.log"
nohup dotnet "$run/sqlserver/SqlServer.dll" "$TDS_PORT" \
  "Host=127.0.0.1;Port=$PG_PORT;Username=postgres;Database=galmelix" > "$run/sqlserver.log" 2>&1 &
echo $! > "$run/sqlserver.pid"
wait_port "$TDS_PORT"

conn="Data Source=127.0.0.1,$TDS_PORT;Initial Catalog=galmelix;User ID=sa;Password=stand-in"
csharp -e "var key = Microsoft.Win32.Registry.CurrentConfig.CreateSubKey(@\"Software\\Zenvoria\\Connection Strings\");
foreach (var name in new[] { \"Production\", \"Testing\", \"Development\" }) key.SetValue(name, \"$conn\"); key.Close();"

dotnet build -v q -nologo "$root/stubs/RemoteFileProcessor" -o "$run/fileprocessor" > "$run/fileprocessor-build.log"
nohup mono "$run/fileprocessor/RemoteFileProcessor.exe" > "$run/fileprocessor.log" 2>&1 &
echo $! > "$run/fileprocessor.pid"
wait_port 65100

nohup python3 "$root/stubs/signin_server.py" "$SIGNIN_PORT" > "$run/signin.log" 2>&1 &
echo $! > "$run/signin.pid"
wait_port "$SIGNIN_PORT"

echo "stand-ins started: SQL Server on 127.0.0.1:$TDS_PORT, file processor on 65100, sign-in on $SIGNIN_PORT"
