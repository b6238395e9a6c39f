mkdir -p src/bin
mcs -t:library -r:System.Web -out:src/bin/ZoomLa.dll -recurse:'src/*.cs' stubs/*.cs
fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 >/dev/null &
nginx -p $PWD/ -c nginx.conf
