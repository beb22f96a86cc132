#!/bin/bash
# Runs the site through start.sh from a copy of src/ with the test's own status file, log and market
# settings, and checks each job over HTTP.
cd "$(dirname "$0")"
t=$(mktemp -d)
trap 'kill $! 2>/dev/null; wait; rm -rf "$t"' EXIT
url=http://127.0.0.1:8080/Default.aspx
pass=0
fail=0
check() # $1: the job; the rest: a command that succeeds when it works
{
    if "${@:2}"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAILED: $1"; fi
}
serve() # $1: the CONST_STR_ENABLE_MARKET_MCXFUT setting
{
    kill $! 2>/dev/null; wait
    rm -rf "$t/site"; cp -r src "$t/site"; rm -rf "$t/site/Bin"
    sed -i -e "s|\"../stubs/MarketStatus.txt\"|\"$t/status\"|" -e "s|\"../site.log\"|\"$t/log\"|" \
        -e "/MCXFUT/s/\"ON\"/\"$1\"/" "$t/site/web.config"
    ./start.sh "$t/site" > "$t/out" 2>&1 &
    for i in $(seq 60); do curl -sf -o /dev/null $url && return; sleep 1; done
}
post() # $1: __EVENTTARGET, $2: __EVENTARGUMENT; posts back the page just served, in one session
{
    local page=$(curl -s -b "$t/c" -c "$t/c" $url)
    field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }
    curl -s -i -b "$t/c" -c "$t/c" --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" \
        --data-urlencode "__EVENTTARGET=$1" --data-urlencode "__EVENTARGUMENT=$2" $url
}

cells="NSEEQ=1 NSEDERV=2 BSEEQ=8 MCX=16 NCDEX=64 NSEL=256 MSX=1024 NSX=7003"
for c in $cells; do echo "${c#*=}=Status ${c#*=}"; done > "$t/status"
serve OFF
page=$(curl -s $url)
check "a market set OFF hides its row alone" eval \
    '! grep -q trMCX <<< "$page" && [ $(grep -c "<tr id=\"Navigator1_tr" <<< "$page") = 7 ]'
sed -i '/^64=/d' "$t/status"
page=$(curl -s $url)
check "a missing segment leaves its cell empty alone" eval \
    '! grep -q trMCX <<< "$page" && grep -q "_NCDEX_Val\"></td>" <<< "$page" && grep -q "_NSX_Val\">Status 7003<" <<< "$page"'
echo "64=Status 64" >> "$t/status"

serve ON
page=$(curl -s $url)
statuses()
{
    for c in $cells; do grep -q "_${c%=*}_Val\">Status ${c#*=}<" <<< "$page" || return 1; done
}
check "each segment shows its status" statuses

links()
{
    for l in LB1=OrderEntry.aspx LB2=MarketWatch.aspx LB4=OrderBook.aspx LB5=TradeBook.aspx \
        LB6=CreateProfile.aspx LB7=ActivityLog.aspx LB8=MarketInquiry.aspx LB9=MarketMovement.aspx \
        LB10=Limits.aspx LB11=ExciseEntry.aspx LB13=OptionCalc.aspx "LB99=IndexDetails.aspx?Index=NSE"
    do
        r=$(post "Navigator1\$${l%%=*}" "")
        [[ $r == "HTTP/1.1 302"* && $r == *"Location: "*"/${l#*=}"$'\r'* ]] || { echo "${l%%=*}"; return 1; }
    done
}
check "each menu link opens its page" links

open() # $1: zero-based section; $2: the page
{
    grep -q "id=\"Navigator1_tvsidemenu_$1\" style=\"display:block;\"" <<< "$2"
}
chosen=$(post 'Navigator1$tvsidemenu' 'sel|1')
later=$(curl -s -b "$t/c" $url)
check "the chosen section opens and stays open" eval 'open 1 "$chosen" && open 1 "$later" && ! open 0 "$later"'

rm "$t/status"
page=$(curl -s -w '%{http_code}' $url)
failure()
{
    [[ $page == *200 ]] && grep -q $'Navigator.ascx\tPage_Load\tSystem.IO.FileNotFoundException' "$t/log"
}
check "a failure while filling the panel is logged" failure

echo "$pass passed, $fail failed"
[ $fail = 0 ]
