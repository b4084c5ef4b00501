#!/bin/bash
# Starts the site on http://127.0.0.1:8089/: PostgreSQL (standing in for the original database server)
# on port 5439 with schema.sql loaded, fastcgi-mono-server4 on port 9041 and nginx before it.
# "./start.sh stop" stops all three.
cd "$(dirname "$0")"
root=$PWD
run=/tmp/northwind
pg=$(ls -d /usr/lib/postgresql/*/bin | tail -1)
if [ "$1" = stop ]; then
	nginx -c $run/nginx.conf -p $run -s stop 2>/dev/null
	kill $(cat $run/mono.pid)
	runuser -u postgres -- $pg/pg_ctl -D $run/pg -w stop >/dev/null
	exit 0
fi
mkdir -p $run && chown postgres $run
[ -d $run/pg ] || runuser -u postgres -- $pg/initdb -A trust -U postgres -D $run/pg >/dev/null || exit 1
runuser -u postgres -- $pg/pg_ctl -D $run/pg -o "-p 5439 -k $run" -l $run/pg.log -w start >/dev/null || exit 1
PGOPTIONS='-c client_min_messages=warning' psql -h localhost -p 5439 -U postgres -q -f schema.sql || exit 1
fastcgi-mono-server4 /applications=/:$root /socket=tcp:127.0.0.1:9041 >$run/mono.log 2>&1 &
echo $! >$run/mono.pid
cat >$run/nginx.conf <<CONF
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
	access_log off;
	server {
		listen 127.0.0.1:8089;
		root $root;
		location ~ ^/(bin|obj)/ { return 404; }
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_pass 127.0.0.1:9041;
		}
	}
}
CONF
nginx -c $run/nginx.conf -p $run || exit 1
echo "The site: http://127.0.0.1:8089/"
