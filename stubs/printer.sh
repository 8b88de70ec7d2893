#!/bin/sh
# Stand-in for a printer: a private CUPS server (Debian packages cups, cups-client) with one
# queue "StandIn", the default, that writes each print job as a PostScript file DIR/out/job-N.ps.
# The program prints through it when run with CUPS_SERVER=DIR/cups.sock (printed by `start`).
#
#   stubs/printer.sh start DIR
#   stubs/printer.sh stop DIR
set -e
cmd=$1 D=$(mkdir -p "$2" && cd "$2" && pwd)
if [ -f "$D/cupsd.pid" ]; then
    pid=$(cat "$D/cupsd.pid")
    kill "$pid" 2>/dev/null || true
    i=0
    while [ $i -lt 100 ] && [ -e "/proc/$pid" ] && ! grep -q ') Z' "/proc/$pid/stat" 2>/dev/null; do sleep 0.05; i=$((i + 1)); done
    rm -f "$D/cupsd.pid" "$D/cups.sock"
fi
[ "$cmd" = stop ] && exit 0

mkdir -p "$D/out" "$D/spool" "$D/cache" "$D/state" "$D/log" "$D/bin/backend"
chmod 777 "$D/out"
for x in daemon filter notifier monitor cgi-bin driver; do ln -sfn "/usr/lib/cups/$x" "$D/bin/$x"; done
cat > "$D/bin/backend/standin" <<'B'
#!/bin/sh
[ $# -eq 0 ] && { echo 'direct standin "Unknown" "Stand-in printer"'; exit 0; }
cat ${6:-} > "${DEVICE_URI#standin:}/job-$1.ps"
B
chmod 755 "$D/bin/backend/standin"
cat > "$D/cupsd.conf" <<C
Listen $D/cups.sock
LogLevel warn
<Location />
  Order allow,deny
  Allow all
</Location>
<Policy default>
  <Limit All>
    Order allow,deny
    Allow all
  </Limit>
</Policy>
C
cat > "$D/cups-files.conf" <<C
ServerRoot $D
ServerBin $D/bin
RequestRoot $D/spool
CacheDir $D/cache
StateDir $D/state
ErrorLog $D/log/error_log
AccessLog $D/log/access_log
PageLog $D/log/page_log
C
setsid /usr/sbin/cupsd -f -c "$D/cupsd.conf" -s "$D/cups-files.conf" </dev/null >"$D/log/cupsd.out" 2>&1 &
echo $! > "$D/cupsd.pid"
i=0
until [ -S "$D/cups.sock" ] || [ $i -ge 100 ]; do sleep 0.05; i=$((i + 1)); done
CUPS_SERVER="$D/cups.sock" lpadmin -p StandIn -E -v "standin:$D/out" -m raw 2>/dev/null
CUPS_SERVER="$D/cups.sock" lpadmin -d StandIn
echo "CUPS_SERVER=$D/cups.sock"
