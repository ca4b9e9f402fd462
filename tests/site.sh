#!/bin/sh
# Starts the site with start.sh, checks each job over HTTP, prints "N passed, N failed".
cd "$(dirname "$0")/.." || exit 1
log=$(mktemp)
setsid ./start.sh > "$log" 2>&1 &
pid=$!
u=http://127.0.0.1:8080
for i in $(seq 120); do curl -sf -o /dev/null $u/ && break; sleep 1; done
passed=0 failed=0
check() { # name, pattern, curl's arguments
    name=$1 pattern=$2; shift 2
    if curl -s "$@" | tr -d '\n' | grep -qE "$pattern"; then passed=$((passed + 1))
    else failed=$((failed + 1)); echo "FAIL: $name"; fi
}
check "/ shows the grid" '<table id="grid">.*"/Home/GetCustomers"' $u/
check "/Default.aspx hands over to MVC" '<table id="grid">.*"/Home/GetCustomers"' $u/Default.aspx
check "Ajax GetCustomers answers JSON" '^\{"Data":\[.*"Smith".*"Lee".*"Simpson".*\],"Total":3\}$' \
    -H 'X-Requested-With: XMLHttpRequest' $u/Home/GetCustomers
check "plain GetCustomers renders the rows" '<td>Smith</td>.*<td>Lee</td>.*<td>Simpson</td>.*"total">3<' $u/Home/GetCustomers
check "POST /Home/Index is 404" '^404$' -o /dev/null -w '%{http_code}' -X POST $u/Home/Index
kill -TERM -$pid
[ $failed = 0 ] || cat "$log"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
