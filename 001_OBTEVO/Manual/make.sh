#!/bin/sh
# Builds the Help manuals from their Pango-markup text (Debian: pango1.0-tools, fonts-ipafont-gothic).
cd "$(dirname "$0")"
pango-view -q --markup --font="Sans 10" --language=en --dpi=72 --margin=50 -o OBTEVO_EN.pdf OBTEVO_EN.txt
pango-view -q --markup --font="Sans 10" --language=ja --dpi=72 --margin=50 -o OBTEVO_JP.pdf OBTEVO_JP.txt
