# Stand-in for the 2D barcode font that src/TabTest.cs gives the mode 0 barcode label: this
# script writes stubs/TestQRModules.ttf, in which "1" is a dark square module and "0" a blank
# one of the same width. The square reaches past the ascent and descent, so the rows of a
# multi-line label touch. The font is committed; the build, the tests and .ci/run don't run this.
# Needs fontTools (Debian's python3-fonttools): /usr/bin/python3 stubs/make_font.py
import os
from fontTools.fontBuilder import FontBuilder
from fontTools.pens.ttGlyphPen import TTGlyphPen

def glyph(dark):
    pen = TTGlyphPen(None)
    if dark:
        pen.moveTo((0, -300))
        pen.lineTo((0, 900))
        pen.lineTo((1000, 900))
        pen.lineTo((1000, -300))
        pen.closePath()
    return pen.glyph()

fb = FontBuilder(1000, isTTF=True)
fb.setupGlyphOrder([".notdef", "zero", "one"])
fb.setupCharacterMap({ord("0"): "zero", ord("1"): "one"})
fb.setupGlyf({".notdef": glyph(False), "zero": glyph(False), "one": glyph(True)})
fb.setupHorizontalMetrics({name: (1000, 0) for name in (".notdef", "zero", "one")})
fb.setupHorizontalHeader(ascent=800, descent=-200, lineGap=0)
fb.setupNameTable({"familyName": "TestQR Modules", "styleName": "Regular"})
fb.setupOS2(sTypoAscender=800, sTypoDescender=-200, sTypoLineGap=0, usWinAscent=800, usWinDescent=200)
fb.setupPost()
fb.save(os.path.join(os.path.dirname(os.path.abspath(__file__)), "TestQRModules.ttf"))
