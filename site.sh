#!/bin/sh
# ./site.sh start: installs what is missing, sets up the database, builds the site and serves it on
# http://localhost:$PORT (8080 unless set) until stopped.
# ./site.sh test: the same, then runs the tests against it and stops what it started.
set -e
cd "$(dirname "$0")"
ROOT=$(pwd)
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}

MISSING=""
for p in mono-devel mono-fastcgi-server4 nginx-light mariadb-server; do
	dpkg -s $p >/dev/null 2>&1 || MISSING="$MISSING $p"
done
if [ -n "$MISSING" ]; then
	apt-get update -q
	DEBIAN_FRONTEND=noninteractive apt-get install -y -q $MISSING
fi
service mariadb status >/dev/null 2>&1 || { service mariadb start; DB_STARTED=1; }
mariadb < db/schema.sql
dotnet build src/PROJETO.csproj -nologo -v q

RUN=$(mktemp -d)
cat > $RUN/nginx.conf <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx.log;
events {}
http {
	access_log off;
	server {
		listen localhost:$PORT;
		root $ROOT/src;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_pass 127.0.0.1:$FCGI_PORT;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
		}
	}
}
CONF
fastcgi-mono-server4 /applications=/:$ROOT/src /socket=tcp:127.0.0.1:$FCGI_PORT > $RUN/mono.log 2>&1 &
MONO=$!
nginx -c $RUN/nginx.conf &
NGINX=$!
trap 'kill $MONO $NGINX; [ -z "$DB_STARTED" ] || service mariadb stop' EXIT INT TERM

# The first request compiles the page and takes some seconds.
for i in $(seq 60); do
	curl -sf -o /dev/null http://localhost:$PORT/Secretaria/Paginas/HomeSecretaria.aspx && break
	sleep 2
done
if [ "$1" = test ]; then
	SITE_URL=http://localhost:$PORT dotnet test tests -nologo
else
	echo "Serving http://localhost:$PORT/Secretaria/Paginas/HomeSecretaria.aspx (logs in $RUN)"
	wait $MONO
fi
