#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb, against a SQL Server stand-in on
# port 14331 (tests/App.config) with a new database, started here when nothing listens there.
set -e
cd "$(dirname "$0")/.."
dotnet build LorsaZa.slnx -nologo -v q
WORK=$(mktemp -d)
trap 'rm -rf "$WORK"; [ -z "$SQL_PID" ] || kill $SQL_PID' EXIT
if ! (exec 3<>/dev/tcp/127.0.0.1/14331) 2>/dev/null; then
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 14331 --db "$WORK/test.db" --schema src/Baza/LorsaZa.sql &
  SQL_PID=$!
  for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/14331) 2>/dev/null && break; sleep 0.2; done
fi
set +e
XDG_CONFIG_HOME="$WORK" HOME="$WORK" MONO_IOMAP=all timeout 900 xvfb-run -a mono tests/bin/Debug/net48/xunit.console.exe \
  tests/bin/Debug/net48/LorsaZa.Tests.dll -parallel none -noshadow -xml "$WORK/results.xml"
RC=$?
python3 -c "import sys,xml.etree.ElementTree as E; a=E.parse(sys.argv[1]).getroot().find('assembly'); print(a.get('passed'),'passed,',a.get('failed'),'failed')" "$WORK/results.xml" || RC=1
exit $RC
