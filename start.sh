#!/bin/bash
# Starts the cashier: builds if needed, starts the payment-platform stand-in (stubs/PayServer) on
# 127.0.0.1:8686 in the background (the port 002_BankPay/App.config names), then BankPay.exe on
# $DISPLAY, or under xvfb-run when there is no display. The stand-in stops when BankPay ends.
cd "$(dirname "$0")" || exit 1
exe=002_BankPay/bin/Debug/net48/BankPay.exe
server=stubs/PayServer/bin/Debug/net48/PayServer.exe
if [ ! -f "$exe" ] || [ ! -f "$server" ]; then
    dotnet build BankPay.sln || exit 1
fi
# receipts print to the default printer: the CUPS cups-pdf queue (PDFs land in ~/PDF); set it up as root
if [ "$(id -u)" = 0 ] && command -v cupsd >/dev/null; then
    pgrep -x cupsd >/dev/null || cupsd
    for _ in $(seq 50); do lpstat -r | grep -q "is running" && break; sleep 0.2; done
    lpstat -d 2>/dev/null | grep -q PDF || { lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E; lpadmin -d PDF; }
fi
mono "$server" 8686 &
pid=$!
trap 'kill $pid 2>/dev/null' EXIT
for _ in $(seq 50); do
    (echo > /dev/tcp/127.0.0.1/8686) 2>/dev/null && break
    sleep 0.1
done
export MONO_IOMAP=all FONTCONFIG_FILE=$PWD/002_BankPay/fonts.conf
if [ -n "$DISPLAY" ]; then
    mono "$exe"
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"
fi
