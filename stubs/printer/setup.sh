#!/bin/bash
# Printer stand-in: CUPS with Debian's cups-pdf virtual printer. Every printer name the programs'
# data uses is added as a cups-pdf printer, so a print job ends as a PDF in $PDF_OUT.
# Needs the packages cups and cups-pdf (.ci/run installs them; ghostscript brings the URW fonts). Run as root.
# Usage: stubs/printer/setup.sh [extra printer names...]
set -e
PDF_OUT=/var/spool/cups-pdf/out
mkdir -p "$PDF_OUT" && chmod 1777 "$PDF_OUT"
sed -i "s|^#\?Out .*|Out $PDF_OUT|" /etc/cups/cups-pdf.conf
# The Windows fonts the print code names (Calibri, Tahoma, Courier New) are drawn with the URW
# fonts ghostscript brings (CFF outlines): with the default TrueType stand-ins, cairo's PostScript
# loses the Unicode of letters such as Ş, İ and ğ, so the PDF's text would not read back.
cat > /etc/fonts/conf.d/99-printer-stand-in.conf <<'XML'
<?xml version="1.0"?>
<!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig>
  <match><test name="family"><string>Calibri</string></test><edit name="family" mode="assign" binding="strong"><string>Nimbus Sans</string></edit></match>
  <match><test name="family"><string>Tahoma</string></test><edit name="family" mode="assign" binding="strong"><string>Nimbus Sans</string></edit></match>
  <match><test name="family"><string>Courier New</string></test><edit name="family" mode="assign" binding="strong"><string>Nimbus Mono PS</string></edit></match>
</fontconfig>
XML
pgrep -x cupsd >/dev/null || { service cups start >/dev/null 2>&1 || cupsd; }
for i in $(seq 1 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
# The names printers are given in the data: 002's KANTINPRINT rows (bill, kitchen, bar), 005's
# receipt template (DESIGN/FIS_YAZICI.XML: KASIYER), 007's service desk; and any on the command line.
for name in ADISYON MUTFAK BAR KASIYER SERVIS "$@"; do
  lpstat -p "$name" >/dev/null 2>&1 || \
    lpadmin -p "$name" -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
done
# 007 prints to the default printer.
lpadmin -d SERVIS
lpstat -p | sed 's/ is idle.*//'
