#!/usr/bin/env bash
# Starts the program: a local PostgreSQL cluster in .pg/data (port 54329, localhost only) is started
# or reused; the program creates and migrates its database itself, then shows the main window.
set -u
cd "$(dirname "$0")"
. scripts/pg.sh
pg_start "$PWD/.pg/data" 54329 || { echo "PostgreSQL did not start"; exit 1; }
dotnet build StockRoomMain/Main.csproj -v q -nologo || exit 1
export MONO_IOMAP=all
exec mono StockRoomMain/bin/Debug/net48/Main.exe
