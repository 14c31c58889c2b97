#!/usr/bin/env bash
# Writes the OCR-A Type 1 font the engine requires (content/fonts/OCR-A___.pfb, with its .afm
# metrics for the font registry) by converting Debian's fonts-ocr-a (public domain) with
# fontforge. The font is named OCR-A, the name the engine's PdfFontName.OCR_A asks for.
# Idempotent and quiet: does nothing when the font is already there.
set -euo pipefail
dir="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)/content/fonts"
[ -s "$dir/OCR-A___.pfb" ] && [ -s "$dir/OCR-A___.afm" ] && exit 0
src=/usr/share/fonts/truetype/ocr-a/OCRA.ttf
if [ ! -f "$src" ] || ! command -v fontforge >/dev/null; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq >/dev/null
  apt-get install -y -qq --no-install-recommends fonts-ocr-a fontforge-nox >/dev/null
fi
mkdir -p "$dir"
fontforge -quiet -lang=py -c '
import fontforge, sys
f = fontforge.open(sys.argv[1])
f.fontname = f.familyname = f.fullname = "OCR-A"
f.generate(sys.argv[2], flags=("afm",))
' "$src" "$dir/OCR-A___.pfb" >/dev/null 2>&1
[ -s "$dir/OCR-A___.pfb" ] && [ -s "$dir/OCR-A___.afm" ]
