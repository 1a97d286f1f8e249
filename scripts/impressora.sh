#!/bin/bash
# The receipt printer: CUPS with cups-pdf (Debian: cups, printer-driver-cups-pdf) as the default printer CUPSPDF;
# each job becomes a PDF in $HOME/PDF (read back with pdftotext).
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for i in $(seq 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
lpstat -p CUPSPDF >/dev/null 2>&1 || lpadmin -p CUPSPDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpstat -d 2>/dev/null | grep -q CUPSPDF || lpadmin -d CUPSPDF
