#!/bin/bash
cd "$(dirname "$0")"
setsid ./start > start.log 2>&1 &
trap 'kill -- -$!' EXIT
url=http://localhost:8080/
for i in $(seq 150); do curl -sf $url > /dev/null && break; sleep 2; done
pass=0 fail=0
check() { if grep -q "$2" <<< "$3"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }
post() {
  page=$(curl -s $url)
  curl -s $url --data-urlencode __EVENTTARGET=$1 --data-urlencode txtEncrypt=$2 \
    --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)"
}
rows() { mysql -N Program -e "SELECT COUNT(*) FROM TblResult WHERE OrgText='Hi' AND EncText='620-950' AND DecText='Hi'"; }
check decrypt 'value="Hi" name="txtResult"' "$(post btnDecrypt 620-950)"
before=$(rows)
out=$(post btnEncrypt Hi)
check encrypt 'value="620-950" name="txtResult"' "$out"
check message 'Record Encrypted Successfully' "$out"
check stored "^$((before + 1))$" "$(rows)"
check unicode 'value="260750" name="txtResult"' "$(post btnEncrypt 日)"
check invalid 'Record Not Decrypted' "$(post btnDecrypt abc)"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
