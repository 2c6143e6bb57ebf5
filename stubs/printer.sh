#!/bin/sh
# Stand-in for a Windows printer under Mono (Analysis > Print): Debian's CUPS with the cups-pdf virtual
# printer (packages cups, printer-driver-cups-pdf). A printed page lands as a PDF in ~/PDF
# (/etc/cups/cups-pdf.conf). Idempotent: starts cupsd when no scheduler runs, adds the queue PDF when
# absent and makes it the default.
lpstat -r 2>/dev/null | grep -q "scheduler is running" || cupsd
i=0
until lpstat -r 2>/dev/null | grep -q "scheduler is running" || [ $i -ge 50 ]; do sleep 0.1; i=$((i+1)); done
lpstat -v PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_noopt.ppd -E
lpoptions -d PDF >/dev/null
