#!/bin/bash
# Installs what is missing from Debian's packages, builds, starts the site, tests each job over HTTP, stops the site.
cd "$(dirname "$0")"
if ! command -v fastcgi-mono-server4 nginx >/dev/null || ! ls /usr/lib/postgresql/*/bin/initdb /usr/lib/mono/gac/System.Web.Mvc >/dev/null 2>&1; then
	apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete \
		libmono-system-web-mvc3.0-cil mono-fastcgi-server4 nginx-light postgresql >/dev/null || exit 1
fi
dotnet build -nologo -v q || exit 1
rm -f App_Data/northwind.log
./start.sh || exit 1
trap './start.sh stop' EXIT
site=http://127.0.0.1:8089
sql() { psql -h localhost -p 5439 -U postgres -qtA -c "$1"; }
get() { curl -s "$site$@"; }
status() { curl -s -o /dev/null -w "%{http_code} %{redirect_url}" "$site$@"; }
sql "truncate Categories, Customers restart identity"
for i in $(seq 60); do get /Home/About -f >/dev/null && break; sleep 2; done
passed=0 failed=0
check() { if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }

check "start" 'get /Home/About | grep -q "About Northwind"'
check "home pages" 'get / | grep -q "<h1>Northwind" && get /Home/Index | grep -q "<h1>Northwind" && get /Home/Login | grep -q "Log in"'
check "Default.aspx hands over to MVC" 'get /Default.aspx | grep -q "<h1>Northwind"'
check "error view and log" 'get /Home/Throw -w %{http_code} | tr -d "\n" | grep -q "<h1>Error.*500$" && grep -q "ERROR A testing exception is thrown." App_Data/northwind.log'
check "anonymous admin" 'status /Admin/Index | grep -q "^302 .*/Home/Login?ReturnUrl=%2fAdmin%2fIndex"'
check "empty category form" 'get /Categories/Create | grep -q "name=\"categoryName\""'
check "valid category" 'status /Categories/Create -d categoryName=Beverages | grep -q "^302 .*/Categories" && status /Categories/Create -d categoryName=Condiments >/dev/null && [ "$(sql "select count(*) from Categories")" = 2 ]'
check "category with an empty name" 'get /Categories/Create -d categoryName= | grep -q "The CategoryName field is required." && [ "$(sql "select count(*) from Categories")" = 2 ]'
check "list categories" 'get /Categories/Index | tr -d "\n" | grep -q "1 Beverages.*2 Condiments"'
check "show category" 'get "/Categories/Show?id=2" | grep -q Condiments'
sql "insert into Customers values ('LILAS', 'LILA-Supermercado', 'Venezuela'), ('ALFKI', 'Alfreds Futterkiste', 'Germany')"
check "customers of Venezuela" 'get /Customers/Index | tr -d "\n" | grep LILAS | grep -vq ALFKI'
check "create customer" 'get "/Customers/Create?companyName=Acme&assignedId=ACME1" | grep -q ACME1 && [ "$(sql "select CompanyName from Customers where Id = '"'ACME1'"'")" = Acme ]'
for encoding in gzip deflate; do
	check "$encoding compression" 'get /Home/About --compressed -H "Accept-Encoding: $encoding" -i | tr -d "\r\n" | grep -q "Content-Encoding: $encoding.*About Northwind"'
done
check "plain without Accept-Encoding" '! get /Home/About -i | grep -qi "^Content-Encoding"'
check "favicon.ico" 'get /favicon.ico | grep -q "Requested URL: /favicon.ico"'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
