#!/bin/bash
# Starts CUPS with the cups-pdf printer CUPSPDF (stands for the receipt printer: each job becomes a PDF in $HOME/PDF).
pgrep -x cupsd >/dev/null || { cupsd; for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done; }
lpstat -p CUPSPDF >/dev/null 2>&1 || lpadmin -p CUPSPDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
