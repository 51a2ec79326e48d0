#!/usr/bin/env bash
# Starts the booking site on https://127.0.0.1:8443/ (PORT=..., FCGIPORT=... for other ports): builds it if needed, starts
# the services (scripts/services.sh), then Mono's FastCGI server on the web root behind nginx, which serves
# HTTPS with a self-signed certificate made at the first start. scripts/stop.sh stops it all.
set -euo pipefail
cd "$(dirname "$0")/.."
RUN=$PWD/.run
PORT=${PORT:-8443} FCGIPORT=${FCGIPORT:-9001}
[ -f 001_BookingGateway/src/bin/BookingGateway.dll ] && [ -d stubs/Ef4Resources/gac ] || dotnet build BookingGateway.slnx
scripts/services.sh start
mkdir -p "$RUN/nginx"
[ -f "$RUN/nginx/cert.pem" ] || openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj /CN=localhost \
  -keyout "$RUN/nginx/key.pem" -out "$RUN/nginx/cert.pem" 2>/dev/null
cat > "$RUN/nginx/nginx.conf" <<CONF
user root;
pid $RUN/nginx/nginx.pid;
error_log $RUN/nginx/error.log;
events {}
http {
  access_log $RUN/nginx/access.log;
  client_body_temp_path $RUN/nginx/body;
  fastcgi_temp_path $RUN/nginx/fastcgi;
  server {
    listen 127.0.0.1:$PORT ssl;
    ssl_certificate $RUN/nginx/cert.pem;
    ssl_certificate_key $RUN/nginx/key.pem;
    root $PWD/001_BookingGateway/src;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGIPORT;
    }
  }
}
CONF
MONO_GAC_PREFIX=$PWD/stubs/Ef4Resources/gac setsid mono /usr/lib/mono/4.5/fastcgi-mono-server4.exe \
  /applications=/:"$PWD/001_BookingGateway/src" /socket=tcp:127.0.0.1:$FCGIPORT > "$RUN/fastcgi.log" 2>&1 < /dev/null &
echo $! > "$RUN/fastcgi.pid"
nginx -c "$RUN/nginx/nginx.conf" -p "$RUN/nginx"
echo "The booking site: https://127.0.0.1:$PORT/BookNow/New?shorturl"
