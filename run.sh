#!/usr/bin/env bash
# Starts LorsaZa under Mono; starts the SQL Server stand-in (stubs/SqlServer) first when nothing
# listens on its port. Port and database file: SQL_PORT (14330, as in src/App.config), SQL_DB.
set -e
cd "$(dirname "$0")"
SQL_PORT=${SQL_PORT:-14330}
SQL_DB=${SQL_DB:-$PWD/lorsaza.db}
dotnet build LorsaZa.slnx -nologo -v q
if ! (exec 3<>/dev/tcp/127.0.0.1/$SQL_PORT) 2>/dev/null; then
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port "$SQL_PORT" --db "$SQL_DB" --schema src/Baza/LorsaZa.sql &
  for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$SQL_PORT) 2>/dev/null && break; sleep 0.2; done
fi
MONO_IOMAP=all exec mono src/bin/Debug/net48/LorsaZa.exe
