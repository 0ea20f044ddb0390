bash start.sh >/dev/null || exit 1
u=localhost:8080/Default.aspx p=0 f=0
for i in $(seq 60); do curl -sf -o /dev/null $u && break; sleep 2; done
t() { c=$(curl -s -o /dev/null -w %{http_code} "${@:2}" $u); [ $c = $1 ] && p=$((p+1)) || { f=$((f+1)); echo "FAIL $*: $c"; }; }
t 200
t 403 -H 'Host: other.example'
t 403 --interface 127.0.0.2
t 403 -G --data-urlencode 'id=1;drop table news'
t 403 -d 'q=select * from users'
t 200 -G -d q=selection
nginx -c $PWD/nginx.conf -s stop; pkill -f fastcgi-mono-server4
echo "$p passed, $f failed"
[ $f = 0 ]
