// Stand-in for the QR encoder library that src/TabTest.cs imports, which can't be had here.
// It holds only the members the form calls. QRCoder makes the QR and Micro QR symbol; the
// outputs come from that symbol's modules. encodingMode is only shown by the form: the symbol
// uses the encoding mode that QRCoder picks from the data. Data longer than a version 40
// symbol holds at the asked level is cut to the longest leading part that fits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using QRCoder;
using QRCoder.Exceptions;
using ECCLevel = QRCoder.QRCodeGenerator.ECCLevel;

namespace IDAutomation.NetStandard.QRCode.FontEncoder
{
    public enum EncodingModes { Byte, Alphanumeric }

    public enum Versions { AUTO, V01, M1, M2 }

    public enum ErrorCorrectionLevels { L, M, Q, H }

    public enum OutputTypes { IDA2DFont, IDAMonospaceFont }

    public enum VectorTypes { VecSVG, VecHTML, VecEPS }

    public class QRCode
    {
        /// <summary>A BMP file of the symbol, moduleSize pixels per module, with a light border quietZone modules wide.</summary>
        public byte[] EncodeQR(string data, bool asciiModeOnly, EncodingModes encodingMode, Versions version, ErrorCorrectionLevels errorCorrectionLevel, bool forceSquare, int moduleSize, int quietZone)
        {
            return new BitmapByteQRCode(Border(Symbol(data, asciiModeOnly, version, errorCorrectionLevel), quietZone)).GetGraphic(moduleSize);
        }

        /// <summary>An SVG document, an EPS file or an HTML page of the symbol, with a border quietZone modules wide.</summary>
        public string EncodeQR(string data, bool asciiModeOnly, EncodingModes encodingMode, Versions version, ErrorCorrectionLevels errorCorrectionLevel, bool forceSquare, VectorTypes vectorType, string lineSeparator, int moduleSize, int quietZone)
        {
            QRCodeData symbol = Border(Symbol(data, asciiModeOnly, version, errorCorrectionLevel), quietZone);
            string text;
            if (vectorType == VectorTypes.VecSVG)
                text = new SvgQRCode(symbol).GetGraphic(moduleSize, "#000000", "#ffffff", true);
            else if (vectorType == VectorTypes.VecEPS)
                text = new PostscriptQRCode(symbol).GetGraphic(moduleSize, "#000000", "#ffffff", true, true);
            else
                text = Html(symbol, moduleSize);
            return Regex.Replace(text, "\r?\n", lineSeparator ?? Environment.NewLine);
        }

        /// <summary>One text line per module row: "1" and "0" for a 2D barcode font, or block characters and spaces for a monospace font.</summary>
        public string EncodeQR(string data, bool asciiModeOnly, EncodingModes encodingMode, Versions version, ErrorCorrectionLevels errorCorrectionLevel, OutputTypes outputType, bool forceSquare, string lineSeparator, bool includeQuietZone)
        {
            AsciiQRCode text = new AsciiQRCode(Symbol(data, asciiModeOnly, version, errorCorrectionLevel));
            string separator = lineSeparator ?? Environment.NewLine;
            if (outputType == OutputTypes.IDA2DFont)
                return text.GetGraphic(1, "1", "0", includeQuietZone, separator);
            // Monospace characters are about twice as tall as wide, so a square module takes two.
            int width = forceSquare ? 2 : 1;
            return text.GetGraphic(1, new string('\u2588', width), new string(' ', width), includeQuietZone, separator);
        }

        static QRCodeData Symbol(string data, bool asciiModeOnly, Versions version, ErrorCorrectionLevels errorCorrectionLevel)
        {
            // ~dNNN (000 to 255) becomes that character and ~~ one tilde; other tilde text stays.
            string text = Regex.Replace(data, @"~~|~d(\d{3})", m => m.Value == "~~" ? "~"
                : int.Parse(m.Groups[1].Value) > 255 ? m.Value : ((char)int.Parse(m.Groups[1].Value)).ToString());
            if (asciiModeOnly)
                text = new string(text.Select(c => c > '\u00FF' ? '?' : c).ToArray());
            ECCLevel level = (ECCLevel)Enum.Parse(typeof(ECCLevel), errorCorrectionLevel.ToString());

            if (version == Versions.M1 || version == Versions.M2)
            {
                // M1 takes no error correction level.
                QRCodeData micro = Micro(text, version == Versions.M1 ? ECCLevel.Default : level, version == Versions.M1 ? -1 : -2)
                    ?? Micro(text, level, 0);
                if (micro != null)
                    return micro;
            }

            // AUTO, V01 and Micro QR data that no Micro QR version holds: the smallest QR version
            // that holds the data, which is version 1 where it fits.
            QRCodeData symbol = Regular(text, level, !asciiModeOnly);
            if (symbol != null)
                return symbol;
            int fits = 0, fails = text.Length;
            while (fails - fits > 1)
            {
                int middle = (fits + fails) / 2;
                if (Regular(text.Substring(0, middle), level, !asciiModeOnly) != null)
                    fits = middle;
                else
                    fails = middle;
            }
            return Regular(text.Substring(0, fits), level, !asciiModeOnly);
        }

        static QRCodeData Regular(string text, ECCLevel level, bool utf8)
        {
            try { return QRCodeGenerator.GenerateQrCode(text, level, utf8); }
            catch (DataTooLongException) { return null; }
        }

        static QRCodeData Micro(string text, ECCLevel level, int version)
        {
            try { return QRCodeGenerator.GenerateMicroQrCode(text, level, version); }
            // Thrown where that version does not hold the data, its level or its encoding mode.
            catch (Exception e) when (e is DataTooLongException || e is ArgumentOutOfRangeException || e is InvalidOperationException) { return null; }
        }

        static QRCodeData Border(QRCodeData symbol, int quietZone)
        {
            // QRCoder's module matrix carries a 4-module border on each side.
            int size = symbol.ModuleMatrix.Count - 8;
            List<BitArray> rows = new List<BitArray>();
            for (int y = -quietZone; y < size + quietZone; y++)
            {
                BitArray row = new BitArray(size + 2 * quietZone);
                for (int x = 0; x < size && y >= 0 && y < size; x++)
                    row[x + quietZone] = symbol.ModuleMatrix[y + 4][x + 4];
                rows.Add(row);
            }
            symbol.ModuleMatrix = rows;
            return symbol;
        }

        static string Html(QRCodeData symbol, int moduleSize)
        {
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\n<html>\n<head>\n<style>\n");
            html.Append("table { border-collapse: collapse; background: #ffffff; }\n");
            html.AppendFormat("td {{ width: {0}px; height: {0}px; padding: 0; }}\n", moduleSize);
            html.Append("td.d { background: #000000; }\n</style>\n</head>\n<body>\n<table>\n");
            foreach (BitArray row in symbol.ModuleMatrix)
                html.Append("<tr>").Append(string.Concat(row.Cast<bool>().Select(dark => dark ? "<td class=\"d\"></td>" : "<td></td>"))).Append("</tr>\n");
            return html.Append("</table>\n</body>\n</html>\n").ToString();
        }
    }
}
