#!/bin/sh
# Stand-in for the printers: starts Debian's CUPS and adds two queues, "pdf" (the cups-pdf
# virtual printer, its PDFs in the folder that `stubs/printers.sh pdfdir` prints) as the
# default printer, and "raw" (a raw queue whose backend, stubs/rawfile, writes each job's bytes
# to /tmp/raw-printer.out).
set -e
if [ "$1" = pdfdir ]; then
	sed -n 's/^Out  *//p' /etc/cups/cups-pdf.conf | sed "s|\${HOME}|$HOME|" | grep . || echo /var/spool/cups-pdf/ANONYMOUS
	exit 0
fi
install -m 700 "$(dirname "$0")/rawfile" /usr/lib/cups/backend/rawfile
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
	cupsd
	for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
fi
lpadmin -p pdf -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null || lpadmin -p pdf -E -v cups-pdf:/ -m everywhere
lpadmin -p raw -E -v rawfile:/tmp/raw-printer.out -m raw 2>/dev/null
lpadmin -d pdf
