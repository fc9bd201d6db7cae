#!/usr/bin/env bash
# Serves a copy of the site with the test pages, the way `make run` does, and searches it.
cd "$(dirname "$0")/.."
port=8090 site=$(mktemp -d) passed=0 failed=0
cp -r src/masterpages/. tests/*.aspx "$site"
set -m
make -s run PORT=$port SITE="$site" >"$site.log" 2>&1 &
trap 'kill -- -$!; rm -r "$site" "$site.log"' EXIT
base=http://127.0.0.1:$port
for i in $(seq 60); do curl -sf -o /dev/null $base/Default.aspx && break; sleep 1; done

field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p"; }
# search PAGE WORD [curl args]: posts WORD in the master's search box with the state a GET gave.
search() {
	local page=$(curl -s $base/$1)
	curl -s $base/$1 --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE <<<"$page")" \
		--data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION <<<"$page")" \
		--data-urlencode "ctl00\$TextBox1=$2" "${@:3}"
}
# check NAME ANSWER PATTERN
check() {
	if grep -q "$3" <<<"$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}

check "Site1's search shows in Default" \
	"$(search Default.aspx apple -d '__EVENTTARGET=ctl00$TextBox1')" 'Label1">apple<'
check "Site2's Search event shows in WebForm1" \
	"$(search WebForm1.aspx pear -d 'ctl00$Button1=Search')" 'Label1">pear<'
guards=$(search NotMyContent.aspx fig -d '__EVENTTARGET=ctl00$TextBox1' -o /dev/null -w '%{http_code} ')
guards+=$(search NoSubscriber.aspx fig -d 'ctl00$Button1=Search' -o /dev/null -w '%{http_code}')
check "the masters' guards answer a page that does not take the search" "$guards" '^200 200$'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
