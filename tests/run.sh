cd "$(dirname "$0")/../bin"
p=0 f=0
ok() { if "$@"; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $*"; fi; }
ex() { mono Example.exe $1 >ex 2>&1; grep -q "$2" ex; }
ok ex hello "Transaction: abort"
rm -f in; mkfifo in
mono Server.exe <in >out & s=$!
exec 3>in
for i in $(seq 50); do grep -q Hit out && break; sleep .2; done
ok ex hello "Transaction: commit"
ok grep -Pzq "Echo \.\.\.\nRootObject.Ping" out
ok ex throw "an exception test"
ok grep -q "Transaction: abort" ex
echo >&3; wait $s; ok test $? = 0
cp Server.exe Broken.exe; echo "<x" >Broken.exe.config
ok grep -q Hit <(echo | mono Broken.exe)
echo "$p passed, $f failed"; [ $f = 0 ]
