#!/usr/bin/env bash
# Builds the site and serves it on 127.0.0.1:${1:-8080}: nginx in front, Mono's FastCGI server behind it on the next port.
set -e
port=${1:-8080}
site=$(cd "$(dirname "$0")/src" && pwd)
dotnet build "$site" -nologo -v q
conf=$(mktemp -d)
trap 'kill $fastcgi $nginx 2>/dev/null; rm -rf "$conf"' EXIT
trap 'exit 143' INT TERM
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$((port + 1)) &
fastcgi=$!
cat > "$conf/nginx.conf" <<CONF
daemon off;
pid $conf/nginx.pid;
error_log stderr;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:$port;
    location / {
      include /etc/nginx/fastcgi.conf;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$((port + 1));
    }
  }
}
CONF
nginx -c "$conf/nginx.conf" -e stderr &
nginx=$!
wait $nginx
