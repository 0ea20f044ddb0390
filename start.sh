dotnet build -o bin || exit 1
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 &
nginx -c $PWD/nginx.conf
