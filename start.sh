#!/usr/bin/env bash
# Starts the app server portal (006, at /) and the Windows-auth host (007, at /WinApi) under
# Debian's fastcgi-mono-server4 behind nginx on http://127.0.0.1:8080 (TELLALIN_PORT).
#   bash start.sh          start (builds 006 and 007 first if their bin/ lacks them)
#   bash start.sh stop     stop what start.sh started
# Writes the tenant file and settings under /usr/share/TellaLin (Mono's %ProgramData%) if absent,
# and the SQL Server stand-in's database (SQLite) with 010's schema. The programs' technical logs
# are ~/.local/share/TellaLin/Logs/SelveBex.log (006) and TpWinApi.log (007).
set -uo pipefail
cd "$(dirname "$0")"
root=$PWD
port=${TELLALIN_PORT:-8080}
fcgi=${TELLALIN_FASTCGI_PORT:-9000}
run=${TELLALIN_RUN:-/tmp/tellalin-web}
data=/usr/share/TellaLin
export MONO_IOMAP=all

stop() {
  for f in nginx fastcgi; do
    [ -f "$run/$f.pid" ] || continue
    pid=$(cat "$run/$f.pid")
    kill "$pid" 2>/dev/null
    for _ in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
  done
  rm -f "$run/nginx.pid" "$run/fastcgi.pid"
}

if [ "${1:-}" = "stop" ]; then stop; exit 0; fi
stop
for p in 006_TellaLinAppServer/TellaLin.AppServer.csproj 007_TellaLinAppServerWinApi/TellaLin.AppServer.WinApi.csproj; do
  [ -f "$(dirname $p)/bin/$(basename $p .csproj).dll" ] || dotnet build "$p" -nologo -v q || exit 1
done
mkdir -p "$run/logs" "$data/Database"

# The tenant the services are reached under, and the SQL Server stand-in's database for it.
[ -f "$data/dbConnections.json" ] || cat > "$data/dbConnections.json" <<EOF
{
  "Configurations": [
    {
      "CustomerToken": "default",
      "ApplicationBaseUrl": "http://127.0.0.1:$port",
      "ConnectionString": "Data Source=$data/Database;Initial Catalog=TellaLin",
      "ModuleUrls": []
    }
  ]
}
EOF
# Modules are looked for in the portal's bin/ (the default under Windows' Program Files).
# Another checkout's bin/ would add its modules a second time, so the key follows this checkout.
ini="$data/TellaLin.ini"; modules="$root/006_TellaLinAppServer/bin"
if grep -q '^ModuleFolder=' "$ini" 2>/dev/null; then sed -i "s|^ModuleFolder=.*|ModuleFolder=$modules|" "$ini"
else printf '[ApplicationServer]\nModuleFolder=%s\n' "$modules" >> "$ini"; fi
[ -f "$data/Database/TellaLin.sqlite" ] || python3 -c 'import sqlite3,sys; sqlite3.connect(sys.argv[1]).executescript(open(sys.argv[2]).read())' \
  "$data/Database/TellaLin.sqlite" 010_TellaLinCommonDataAccess/SqlScripts/schema.sql

cat > "$run/nginx.conf" <<EOF
pid $run/nginx.pid;
error_log $run/logs/nginx-error.log;
events {}
http {
  access_log $run/logs/nginx-access.log;
  client_max_body_size 100m;
  server {
    listen 127.0.0.1:$port;
    location / {
      root $root/006_TellaLinAppServer;
      fastcgi_pass 127.0.0.1:$fcgi;
      # The first request of each page and service compiles and starts it.
      fastcgi_read_timeout 300s;
      fastcgi_param QUERY_STRING \$query_string;
      fastcgi_param REQUEST_METHOD \$request_method;
      fastcgi_param CONTENT_TYPE \$content_type;
      fastcgi_param CONTENT_LENGTH \$content_length;
      fastcgi_param SCRIPT_NAME \$fastcgi_script_name;
      fastcgi_param REQUEST_URI \$request_uri;
      fastcgi_param DOCUMENT_URI \$document_uri;
      fastcgi_param DOCUMENT_ROOT \$document_root;
      fastcgi_param SERVER_PROTOCOL \$server_protocol;
      fastcgi_param GATEWAY_INTERFACE CGI/1.1;
      fastcgi_param SERVER_SOFTWARE nginx;
      fastcgi_param REMOTE_ADDR \$remote_addr;
      fastcgi_param REMOTE_PORT \$remote_port;
      fastcgi_param SERVER_ADDR \$server_addr;
      fastcgi_param SERVER_PORT \$server_port;
      fastcgi_param SERVER_NAME \$server_name;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param HTTP_HOST \$http_host;
    }
  }
}
EOF

# Each run compiles its pages in a temporary folder of its own.
mkdir -p "$run/tmp"
TMPDIR="$run/tmp" nohup fastcgi-mono-server4 --applications="/:$root/006_TellaLinAppServer,/WinApi:$root/007_TellaLinAppServerWinApi" \
  --socket=tcp:127.0.0.1:$fcgi --logfile="$run/logs/fastcgi.log" --loglevels=Standard \
  > "$run/logs/fastcgi.out" 2>&1 &
echo $! > "$run/fastcgi.pid"
for _ in $(seq 100); do (exec 3<>"/dev/tcp/127.0.0.1/$fcgi") 2>/dev/null && break; sleep 0.2; done
nginx -p "$run" -c "$run/nginx.conf" || { stop; exit 1; }
echo "http://127.0.0.1:$port/ (portal), http://127.0.0.1:$port/WinApi/TpWinAuth.svc; logs in $run/logs"
