. ./run.sh
u=http://127.0.0.1:8080/ManageSite/SysTools/IPLockConfig.aspx
f() { curl -s --retry 9 $u "$@"; }
p=$(f)
v() { echo "$p" | grep -o "id=\"$1\" value=\"[^\"]*" | cut -d\" -f4; }
s() { f --data-urlencode __VIEWSTATE=$(v __VIEWSTATE) --data-urlencode __EVENTVALIDATION=$(v __EVENTVALIDATION) -d LockIPType=2 --data-urlencode "IpAscx2=1.2.3.4
5.6.7.8" -d Button1=1; }
s | grep 保存成功 && grep 5.6.7.8 src/Config/Site.config && f | grep 'value="2" checked' && rm src/Config/Site.config && s | grep 文件未找到
r=$?
nginx -p $PWD/ -c nginx.conf -s stop
kill $!
git checkout src/Config
exit $r
