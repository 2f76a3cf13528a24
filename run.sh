#!/bin/bash
# ./run.sh start: site on 127.0.0.1:8080 until Ctrl-C.  ./run.sh test: fresh test setup, then dotnet test.
cd "$(dirname "$0")" || exit 1
umask 022
ROOT=$PWD PG=/usr/lib/postgresql/15/bin PIDS=() DBS=() RES=
[ "$1" = test ] && RES="0 passed, 1 failed"

stop() {
	[ ${#PIDS[@]} -gt 0 ] && kill "${PIDS[@]}" 2>/dev/null && wait "${PIDS[@]}" 2>/dev/null
	for d in "${DBS[@]}"; do su postgres -s /bin/sh -c "$PG/pg_ctl -D '$d' -m fast -w stop" >/dev/null; done
	[ -n "$RES" ] && echo "$RES"
}
trap stop EXIT
trap 'exit 130' INT TERM

# open DIR and its parents for traversal by postgres and nobody
reach() { local d=$1; while [ "$d" != / ]; do chmod o+x "$d"; d=$(dirname "$d"); done; }

# up PGDIR PGPORT FCGIPORT HTTPPORT APPS [user]: PostgreSQL, schema, fastcgi-mono-server4, nginx
up() {
	local db=$1 R=$(dirname "$1")
	mkdir -p "$db" && reach "$R" && chown postgres "$db" && chmod 700 "$db"
	[ -f "$db/PG_VERSION" ] || su postgres -s /bin/sh -c "$PG/initdb -D '$db' -U postgres -A trust" >/dev/null || exit 1
	su postgres -s /bin/sh -c "$PG/pg_ctl -D '$db' -l '$db/log' -o '-p $2 -k $db -c listen_addresses=127.0.0.1' -w start" >/dev/null || exit 1
	DBS+=("$db")
	PGOPTIONS="-c client_min_messages=warning" psql -h 127.0.0.1 -p "$2" -U postgres -q -v ON_ERROR_STOP=1 -f src/schema.sql || exit 1
	local as=()
	[ -n "$6" ] && as=(setpriv --reuid "$6" --regid "$(id -g "$6")" --clear-groups env HOME="$R/home")
	"${as[@]}" fastcgi-mono-server4 /applications="$5" /socket=tcp:127.0.0.1:$3 >"$R/fastcgi.log" 2>&1 &
	PIDS+=($!)
	mkdir -p "$R/nginx"
	cat >"$R/nginx/nginx.conf" <<-EOF
		daemon off;
		user root;
		pid $R/nginx/nginx.pid;
		error_log $R/nginx/error.log;
		events {}
		http {
			access_log $R/nginx/access.log;
			client_body_temp_path $R/nginx/body;
			fastcgi_temp_path $R/nginx/fastcgi;
			server {
				listen 127.0.0.1:$4;
				location / {
					include /etc/nginx/fastcgi_params;
					fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
					fastcgi_param PATH_INFO "";
					fastcgi_pass 127.0.0.1:$3;
				}
			}
		}
	EOF
	nginx -e "$R/nginx/error.log" -p "$R/nginx" -c "$R/nginx/nginx.conf" &
	PIDS+=($!)
	for i in $(seq 120); do
		case $(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$4/") in 000|502|504) sleep 1;; *) return;; esac
	done
	echo "site on port $4 did not answer, see $R/fastcgi.log" >&2; exit 1
}

type -P mono mcs fastcgi-mono-server4 nginx psql curl >/dev/null && [ -x $PG/initdb ] ||
	{ apt-get update && apt-get install -y mono-devel mono-fastcgi-server4 nginx-light postgresql curl; } || exit 1
dotnet build -v q -nologo src/JsonStockSparePartsWWExportCSV.csproj || exit 1

case $1 in
start)
	up "$ROOT/.run/pgdata" 5433 9000 8080 "/:$ROOT/web"
	echo "http://127.0.0.1:8080/jsonstocksparepartswwexportcsv.aspx"
	echo "psql -h 127.0.0.1 -p 5433 -U postgres"
	wait
	;;
test)
	T=$ROOT/.run/test
	rm -rf "$T"
	mkdir -p "$T/home"
	for a in site denied readonly; do
		mkdir "$T/$a" && cp -r web/bin "$T/$a/" && cp -r tests/site/. "$T/$a/" || exit 1
		sed 's/Port=5433/Port=5434/' web/web.config >"$T/$a/web.config"
	done
	sed -i 's/jsonstocksparepartsww_Execute/other_Execute/' "$T/denied/web.config"
	chown -R nobody "$T/site" "$T/denied" "$T/home"
	up "$T/pgdata" 5434 9001 8081 "/:$T/site,/denied:$T/denied,/readonly:$T/readonly" nobody
	TEST_URL=http://127.0.0.1:8081 dotnet test tests/Tests.csproj 2>&1 | tee "$T/test.log"
	rc=${PIPESTATUS[0]}
	r=$(sed -nE 's/^(Passed|Failed)!.*Failed: *([0-9]+), Passed: *([0-9]+).*/\3 passed, \2 failed/p' "$T/test.log" | tail -1)
	RES=${r:-$RES}
	[ $rc = 0 ] && [[ $RES == *" 0 failed" ]]
	;;
*) echo "usage: $0 start|test" >&2; exit 2;;
esac
