/*
 * Builds a WinForms test form that encodes a fixed list of QR and Micro QR inputs with the QRCode
 * encoder and shows each result on its own tab, in one of five output forms chosen in cmbMode. Any
 * change to cmbMode or chkSaveEPS, including the selection the constructor makes, disposes and
 * clears every tab and runs inputTests again from the start. inputTests walks the cases in order,
 * calls the EncodeQR overload that matches the selected mode, and hands the resulting text, byte
 * array or markup to renderBarcodeToTab, which stacks labels and one result control down a new
 * TabPage. When chkSaveEPS is checked, each case is encoded a second time as EPS and written to a
 * file named after its tab in the current directory. The combo index is the shared switch: 0 and 1
 * give font text, 2 a raster image, 3 SVG and 4 HTML shown in a WebBrowser.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IDAutomation.NetStandard.QRCode.FontEncoder;
using System.IO;

namespace TestQR_GUI
{
    public partial class TabTest : Form
    {
        /// <summary>
        /// The constructor calls InitializeComponent first because that method creates cmbMode and
        /// wires its SelectedIndexChanged handler; the next line needs both.
        /// </summary>
        public TabTest()
        {
            InitializeComponent();
            // Moving the combo from no selection to index 0 raises SelectedIndexChanged, so the
            // handler clears the tab control and runs inputTests here. As a result the form opens
            // with every tab already built in IDAutomation font mode.
            cmbMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs every test case in a fixed order, one block per case: set the inputs, encode with
        /// the overload that matches the output mode, add a tab through renderBarcodeToTab, and
        /// optionally write an EPS file. It only appends to tabControl1 and never clears it, so
        /// callers must clear the tabs first, as the event handlers below do. Adding a case means
        /// copying a whole block and keeping its branch pattern.
        /// </summary>
        public void inputTests()
        {
            // A single encoder instance serves every case and every output form; nothing in this
            // method resets it between calls.
            QRCode qr = new QRCode();
            // i numbers both the tab titles and the EPS file names. It rises by one after each
            // case and is set back to 1 once, before the QR_CO series.
            int i = 1;

            // encodedText, raster and vector are reassigned only by the branch for the current
            // mode. Each one therefore keeps its last value across cases while another branch
            // runs, and renderBarcodeToTab ignores whichever ones the mode does not use.
            string encodedText = "";
            string dataToEncode = "123456789012";
            // These starting values are replaced by the first case before any encoding happens, so
            // per-case settings have to be edited inside the case blocks.
            bool ASCIIModeOnly = false;            
            EncodingModes encodingMode = EncodingModes.Byte;
            Versions version = Versions.AUTO;
            ErrorCorrectionLevels errorCorrectionLevel = ErrorCorrectionLevels.M;
            // outputType is set once, before the cases, and no case changes it. It matters only to
            // the font overload used in modes 0 and 1.
            OutputTypes outputType = OutputTypes.IDA2DFont;
            
            //for PictureBox
            byte[] raster = null;

            //for WebBrowser
            string vector = "";

            
            // Index 1 switches the font overload to monospace output, while index 0 keeps the
            // IDAutomation 2D font type. This matches the first two entries in cmbMode's item
            // list.
            if (cmbMode.SelectedIndex == 1)
                outputType = OutputTypes.IDAMonospaceFont;

            
            // forceSquare is set to true again in every case, so changing it here alone has no
            // effect because case 1 overwrites it before its first call.
            bool forceSquare = true;


            // Case 1 (tab QR1) uses Byte mode, Versions.AUTO and level M. Every case reassigns all
            // six encoder settings before encoding, so each block stands alone in its settings;
            // only i and the three output variables carry over from one block to the next.
            dataToEncode = "www.SampleCorp.example";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.AUTO;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            // This branch picks one of four EncodeQR overloads and fills only the variable that
            // renderBarcodeToTab reads in that mode: raster for 2, vector for 3 and 4, and
            // encodedText otherwise.
            if (cmbMode.SelectedIndex == 2)
            {
                // The byte[] overload takes no output type; its result is image data that
                // renderBarcodeToTab loads with Image.FromStream. The trailing 2 and 3 are the
                // same in every case, so a change to them must be repeated in each block.
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                // This produces SVG markup for the WebBrowser. The SVG, HTML and EPS calls share a
                // null argument and two trailing numbers; only the HTML call uses 1 as its last
                // number.
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                // This produces HTML markup, which renderBarcodeToTab treats exactly like the SVG
                // string by assigning it to WebBrowser.DocumentText.
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                // This branch is reached for index 0 or 1 and for any other index, such as -1.
                // outputType carries the font choice made above, and the returned string is the
                // text that the IDAutomation2D or Courier New label displays.
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            // The tab title is "QR" plus the counter, which gives "QR1" here. The enum values are
            // turned into text at this point, so the tab shows the requested version, AUTO, and
            // not the size the encoder actually used.
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            // The EPS export does not depend on the display mode: it encodes the same settings a
            // second time and overwrites vector. That does not disturb this case's display,
            // because the render call above has already used the value, and in modes 3 and 4 the
            // next case assigns vector again before rendering.
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                // The file name is relative, so QR1.EPS lands in the process's current directory
                // and replaces any file of that name left by an earlier run.
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            // Incrementing i only after the file write keeps the tab name and the EPS file name
            // the same for each case.
            i++;

            // Case 2 (QR2) uses Byte, AUTO and level M. The same text returns in case 6 with
            // Alphanumeric and V01, so those two tabs show the effect of mode and a fixed version
            // on identical input. The ~d sequence is passed through as typed, and any tilde
            // handling belongs to EncodeQR.
            dataToEncode = "SampleCorp.example~d009123456789012";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.AUTO;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            // This tab is titled QR2 and shows ENC MODE: BYTE, ECL: M and VER: AUTO, all built
            // from the enum names above.
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 3 (QR3) uses Alphanumeric mode with the version pinned to V01 and level M. The
            // data opens with a tilde sequence and mixes digits, letters and a percent sign.
            // Whatever version EncodeQR ends up using, the tab shows V01, because only the
            // requested value is passed on.
            dataToEncode = "~101049123451234591597033130128%10ABC13";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Alphanumeric;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                // QR3.EPS is produced from the same pinned settings as the tab, including
                // Alphanumeric and V01.
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 4 (QR4) uses Byte, V01 and M, with a string built around doubled tildes, single
            // tildes and a run of ~dNNN codes separated by bars. This code only forwards the
            // string; each sequence is left for EncodeQR to interpret.
            dataToEncode = "2D~~Matrix~ Tilde Test of popular codes: |~d000|~d001|~d004|~d009|~d010|~d013|~d028|~d029|~d030|~d031|~d255| <~END~d6u8~end>";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            // In the DATA ENCODED area the tilde codes appear exactly as typed, because formatText
            // only inserts line breaks and does not touch the characters.
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 5 (QR5) uses Byte, V01 and level L. Its text holds ~d codes with values above
            // 255, a doubled tilde, punctuation, and typographic quote characters outside ASCII,
            // even though ASCIIModeOnly is true. How those characters are encoded is up to
            // EncodeQR.
            dataToEncode = "2D Matrix Tilde Test for Invalid Characters:Invalid: ~d256~d259~d266~d356~d456~d888~d999Two Tildes>~~<Strange Characters: !@#$%^&*(){}[];’:”,.<>` ENDTest";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.L;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 6 (QR6) repeats the case 2 text, now with Alphanumeric and V01. The ENC MODE:
            // ALPHANUMERIC label on this tab comes from encodingMode.ToString(), upper-cased in
            // renderBarcodeToTab.
            dataToEncode = "SampleCorp.example~d009123456789012";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Alphanumeric;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 7 (QR7) is a MECARD-style contact string in Byte mode with V01 and level L. A
            // variant of this contact text, with a different email and URL, returns in QR_CO5 with
            // level M and a ~CO suffix.
            dataToEncode = "MECARD:N:Smith,John;ADR:100 Example Ave.,Suite 100,Springfield, ST00000;TEL:+15555550100;EMAIL:you@samplecorp.example;URL:www.codemaker.example";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.L;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 8 (QR8) is a vCard-style string in Byte mode with V01 and M. No line breaks are
            // inserted, so the fields reach EncodeQR on one line, separated only by spaces as
            // written.
            dataToEncode = "BEGIN:VCARD VERSION:3.0 N:Smith,John FN:Displayname ORG:SampleCorp URL:http://www.samplecorp.example/ EMAIL:you@com TEL;TYPE=voice,work,pref:+15555550100 END:VCARD";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            // On the tab this single line is wrapped into 175-character rows by formatText; the
            // wrapping affects only the display and never the encoded data.
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 9 (QR9) encodes thirteen digits in Byte mode with Versions.M1 and level L. The
            // M-prefixed versions appear only in this case (M1), case 10 (M2), and cases 17 and 18
            // (M1).
            dataToEncode = "1234567890123";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.M1;
            errorCorrectionLevel = ErrorCorrectionLevels.L;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            // Tab QR9 shows VER: M1, which is the enum name passed through unchanged apart from
            // ToUpper.
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 10 (QR10) encodes sixteen digits in Alphanumeric mode with Versions.M2 and
            // level M, the only case that requests M2.
            dataToEncode = "1234567890123456";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Alphanumeric;
            version = Versions.M2;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 11 (QR11) uses Byte, V01 and M, with ~2 sequences and parenthesised digits
            // dividing the string into segments. QR_CO3 repeats its opening part with an https
            // link and a ~CO suffix.
            dataToEncode = "~2(37)AA1234BBB112~28200http://www.samplecorp.example~231245735467893524312~239SampleCorp.example";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 12 (QR12) uses Byte, AUTO and M. Cases 1, 2, 12 to 16, 19 and 20 all leave the
            // version to EncodeQR, and each of those tabs reports AUTO rather than the chosen
            // size.
            dataToEncode = "~1010491234512345915564432397033130128~1993421~18100ABCDEFGHI1234567";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.AUTO;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 13 (QR13) uses Byte, AUTO and M. Case 14 encodes exactly this string in
            // Alphanumeric mode, so QR13 and QR14 differ only in the mode argument.
            dataToEncode = "~101049123451234591598200http://www.codemaker.example~18200http://www.samplecorp.example/fonts";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.AUTO;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 14 (QR14) is the case 13 text in Alphanumeric mode. Every other argument
            // matches case 13, so any difference between the two tabs comes from the mode alone.
            dataToEncode = "~101049123451234591598200http://www.codemaker.example~18200http://www.samplecorp.example/fonts";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Alphanumeric;
            version = Versions.AUTO;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 15 (QR15) uses Byte and AUTO with level Q, the only case that requests Q.
            dataToEncode = "~101099123459234999598200http://www.codemaker.example~18200http://www.samplecorp.example/";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.AUTO;
            errorCorrectionLevel = ErrorCorrectionLevels.Q;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 16 (QR16) uses Byte and AUTO with level H, the only case that requests H. Its
            // text is close to case 13's, with the two links in the other order.
            dataToEncode = "~101049123451234591598200http://www.samplecorp.example~18200http://www.codemaker.example/";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.AUTO;
            errorCorrectionLevel = ErrorCorrectionLevels.H;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 17 (QR17) is a short text in Byte mode with M1 and level L; case 18 repeats it
            // in Alphanumeric mode.
            dataToEncode = "MicroQR-Code";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.M1;
            errorCorrectionLevel = ErrorCorrectionLevels.L;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 18 (QR18) is the case 17 text in Alphanumeric mode, still with M1 and L.
            // Together the pair shows how the mode argument affects the same short input at a
            // fixed Micro size.
            dataToEncode = "MicroQR-Code";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Alphanumeric;
            version = Versions.M1;
            errorCorrectionLevel = ErrorCorrectionLevels.L;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 19 (QR19) uses Byte, AUTO and M, with a ~2 sequence and parenthesised digits at
            // the start followed by a link segment.
            dataToEncode = "~2(92)123456789012SampleCorp~28200http://www.samplecorp.example";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.AUTO;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 20 (QR20) is a long run of ~d000 through ~d255 codes between bars, in Byte mode
            // with AUTO and level L. formatText splits the raw string into 175-character rows on
            // the tab, so the codes are shown as typed.
            dataToEncode = "256 Characters with Tilde Commands: (552 chrs total) |~d000|~d001|~d002|~d003|~d004|~d005|~d006|~d007|~d008|~d009|~d010|~d011|~d012|~d013|~d014|~d015|~d016|~d017|~d018|~d019|~d020|~d021|~d022|~d023|~d024|~d025|~d026|~d027|~d028|~d029|~d030|~d031|~d032|~d033|~d034|~d035|~d036|~d037|~d038|~d039|~d040|~d041|~d042|~d043|~d044|~d045|~d046|~d047|~d048|~d049|~d050|~d051|~d052|~d053|~d054|~d055|~d056|~d057|~d058|~d059|~d060|~d061|~d062|~d063|~d064|~d065|~d066|~d067|~d068|~d069|~d070|~d071|~d072|~d073|~d074|~d075|~d076|~d077|~d078|~d079|~d080|~d081|~d082|~d083|~d084|~d085|~d086|~d087|~d088|~d089|~d090|~d091|~d092|~d093|~d094|~d095|~d096|~d097|~d098|~d099|~d100|~d101|~d102|~d103|~d104|~d105|~d106|~d107|~d108|~d109|~d110|~d111|~d112|~d113|~d114|~d115|~d116|~d117|~d118|~d119|~d120|~d121|~d122|~d123|~d124|~d125|~d126|~d127|~d128|~d129|~d130|~d131|~d132|~d133|~d134|~d135|~d136|~d137|~d138|~d139|~d140|~d141|~d142|~d143|~d144|~d145|~d146|~d147|~d148|~d149|~d150|~d151|~d152|~d153|~d154|~d155|~d156|~d157|~d158|~d159|~d160|~d161|~d162|~d163|~d164|~d165|~d166|~d167|~d168|~d169|~d170|~d171|~d172|~d173|~d174|~d175|~d176|~d177|~d178|~d179|~d180|~d181|~d182|~d183|~d184|~d185|~d186|~d187|~d188|~d189|~d190|~d191|~d192|~d193|~d194|~d195|~d196|~d197|~d198|~d199|~d200|~d201|~d202|~d203|~d204|~d205|~d206|~d207|~d208|~d209|~d210|~d211|~d212|~d213|~d214|~d215|~d216|~d217|~d218|~d219|~d220|~d221|~d222|~d223|~d224|~d225|~d226|~d227|~d228|~d229|~d230|~d231|~d232|~d233|~d234|~d235|~d236|~d237|~d238|~d239|~d240|~d241|~d242|~d243|~d244|~d245|~d246|~d247|~d248|~d249|~d250|~d251|~d252|~d253|~d254|~d255";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.AUTO;
            errorCorrectionLevel = ErrorCorrectionLevels.L;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 21 (QR21) is a long verbatim string in Byte mode that still requests V01 and
            // level M. Case 22 repeats it in Alphanumeric mode. The many rows under DATA ENCODED
            // come from formatText's wrapping, not from the encoder.
            dataToEncode = @"[850CHRS-THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }

            i++;

            // Case 22 (QR22) is the case 21 text in Alphanumeric mode, with V01 and M.
            dataToEncode = @"[850CHRS-THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Alphanumeric;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 23 (QR23) is a very long verbatim string in Byte mode with V01 and M. In mode 0
            // its encoded result appears twice on the tab, once in the barcode font and once as
            // plain text, so this page scrolls further than most.
            dataToEncode = @"[3000CHRS::THE FOLLOWING IS A 2-D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING THE FOLLOWING IS A 2DSCANNER TEST OF CHARACTERS INCLUDING1234567890123456789012 123456789883000CHRS-THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A2DScanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING THE FOLLOWING IS A 2DSCANNER TEST OF CHARACTERS INCLUDING1234567890123456789012 12345678988**]";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 24 (QR24) is a short Alphanumeric string ending in a ~f sequence, with V01 and
            // M.
            dataToEncode = @"+A123BJC5D6E71~f14";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Alphanumeric;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 25 (QR25) is an Alphanumeric string with V01 and M that contains a space and
            // ends in a ~m sequence.
            dataToEncode = @"SampleCorp.example 123456789012~m10";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Alphanumeric;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Case 26 (QR26) is an Alphanumeric string with V01 and M that ends in a ~i sequence.
            // It is the last tab with the QR prefix.
            dataToEncode = @"G123412654321~i13";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Alphanumeric;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // Restarting i at 1 begins a second numbered series under the QR_CO prefix. The next
            // eight tabs are QR_CO1 to QR_CO8, and their EPS files QR_CO1.EPS to QR_CO8.EPS are
            // kept apart from QR1.EPS to QR26.EPS.
            i = 1;
            // QR_CO1 uses Byte, V01 and M. Each QR_CO string ends with ~CO, a short code, a comma
            // and a hex run; this file neither parses nor checks that suffix and hands the whole
            // string to EncodeQR.
            dataToEncode = @"This QR-Code encoder is provided by SampleCorp.example~CO77,007C6C446C7C00";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            // The QR_CO blocks differ from the earlier ones only in this prefix and in the file
            // name below; encoding and display follow the same branches.
            renderBarcodeToTab("QR_CO" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR_CO" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // QR_CO2 uses Byte, V01 and M, and combines tilde segments with an https link before
            // the ~CO suffix.
            dataToEncode = "~101049123451234591597033130128~110ABC123~18200https://www.samplecorp.example~CO99,00007F00770077004100770077007F000000";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR_CO" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR_CO" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // QR_CO3 is the opening of case 11 with an https link and a longer ~CO suffix. It is
            // written as a verbatim string, which changes nothing here because the string holds no
            // backslashes or doubled quotes.
            dataToEncode = @"~2(37)AA1234BBB112~28200https://www.samplecorp.example/font-encoders/filemaker-object/~CO7B,007C6C6C446C6C6C6C7C00";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR_CO" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR_CO" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // QR_CO4 uses Byte, V01 and M, with the ~CO suffix placed after a colon in the text.
            dataToEncode = @"This is 11x7 Rectangle Cross - provided by SampleCorp.example:~COB7,00007FC07BC040407BC07FC00000";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR_CO" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR_CO" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // QR_CO5 is the contact string of case 7 with a different email and URL, level M
            // instead of L, and a ~CO suffix.
            dataToEncode = @"MECARD:N:Smith,John;ADR:100 Example Ave.,Suite 100,Springfield, ST00000;TEL:+15555550100;EMAIL:you@com;URL:codemaker.example~CODD,00007FF078F078F078F040104010401078F078F078F07FF00000";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR_CO" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR_CO" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // QR_CO6 is a sentence-length text in Byte mode with V01 and M, followed by a ~CO
            // suffix.
            dataToEncode = @"QR-Code may also be easily displayed on smart-phone devices in place of anything that is normally printed with a barcode, such as coupons, tickets and passes.~COFF,00007FFC7C7C7C7C7C7C7C7C4004400440047C7C7C7C7C7C7C7C7FFC0000";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR_CO" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR_CO" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // QR_CO7 is a paragraph that includes an en dash, a character outside ASCII, even
            // though ASCIIModeOnly is true; EncodeQR decides how it is handled. A ~CO suffix
            // follows the text.
            dataToEncode = @"The Tampa Bay Lightning are a professional ice hockey team based in Tampa, Florida. The Lightning compete as a member of the Atlantic Division of the Eastern Conference of the National Hockey League. The club has won one Stanley Cup championship in their history, in 2003–04.~COHH,0000007FFF007E3F007E3F007E3F007E3F007E3F004001004001004001007E3F007E3F007E3F007E3F007E3F007FFF00000000";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            renderBarcodeToTab("QR_CO" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                File.WriteAllText("QR_CO" + i.ToString() + ".EPS", vector);
            }
            
            i++;

            // QR_CO8 is the long text of case 21 without its opening bracket, followed by a ~CO
            // suffix, in Byte mode with V01 and M.
            dataToEncode = @"850CHRS-THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The Following Is A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING SPACES. The FollowingIs A 2D Scanner Test Of Characters Including Spaces. 1234567890123456789012 THE FOLLOWING IS A 2D SCANNER TEST OF CHARACTERS INCLUDING]~COJJ,0000007FFFC07F1FC07F1FC07F1FC07F1FC07F1FC07F1FC04000404000404000407F1FC07F1FC07F1FC07F1FC07F1FC07F1FC07FFFC0000000";
            ASCIIModeOnly = true;
            encodingMode = EncodingModes.Byte;
            version = Versions.V01;
            errorCorrectionLevel = ErrorCorrectionLevels.M;
            forceSquare = true;
            if (cmbMode.SelectedIndex == 2)
            {
                raster = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, 2, 3);
            }
            else if (cmbMode.SelectedIndex == 3)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecSVG, null, 2, 2);
            }
            else if (cmbMode.SelectedIndex == 4)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecHTML, null, 2, 1);
            }
            else
            {
                encodedText = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, outputType, forceSquare, null, false);
            }
            
            // This adds the last tab. A full run adds 26 QR tabs and eight QR_CO tabs, 34 pages in
            // all, to tabControl1.
            renderBarcodeToTab("QR_CO" + i.ToString(), dataToEncode, encodingMode.ToString(), errorCorrectionLevel.ToString(), version.ToString(), encodedText, raster, vector);
            if (chkSaveEPS.Checked)
            {
                vector = qr.EncodeQR(dataToEncode, ASCIIModeOnly, encodingMode, version, errorCorrectionLevel, forceSquare, VectorTypes.VecEPS, null, 2, 2);
                // With the box checked, this write is the last of the 34 EPS files a single run
                // produces.
                File.WriteAllText("QR_CO" + i.ToString() + ".EPS", vector);
            }

            i++;
        }

        /// <summary>
        /// Builds one TabPage for a case, adds it to tabControl1 straight away, then stacks
        /// controls down it: a title, the wrapped data, three setting labels, a BARCODE title and a
        /// result control whose type follows cmbMode.SelectedIndex. Each control's Y is the
        /// previous control's Y plus its Height plus rowSpace, so inserting a row means pointing
        /// the following control at the new one. For an index outside 0 to 4, no result control is
        /// added.
        /// </summary>
        public void renderBarcodeToTab(string tabName, string dataToEncode, string encodingMode, string errorCorrectionLevel, string version, string encodedText, byte[] raster = null, string vector = null)
        {
            // set default formatting location parameters
            int border = 20;
            // This is the Y of the first row; every later row is placed relative to it.
            int vertSpace = 10;
            // This is the gap between one control's bottom edge and the next control's top, used
            // for every row after the first.
            int rowSpace = 10;

            // tabName becomes the tab's visible text; the caller builds it from the same string it
            // uses for the EPS file name.
            TabPage tabResults = new TabPage(tabName);
            // Controls without their own Font, such as showDTE and encDataLabel, inherit this
            // monospaced Consolas 10 from the page. The equal character widths keep the
            // 175-character rows from formatText the same length on screen.
            tabResults.Font = new System.Drawing.Font("Consolas", 10, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabResults.BackColor = Color.White;
            // AutoScroll lets long wrapped data and tall results be reached by scrolling inside
            // the page instead of being cut off at its edge.
            tabResults.AutoScroll = true;
            // The page is added before its children, so it already has the tab control's display
            // size when the WebBrowser branch reads tabResults.Width and Height.
            tabControl1.TabPages.Add(tabResults);
            
            // Create DTE title label
            Label lblDTETitle = new Label();
            // The same name is used on every page, so it is unique only among this page's
            // controls.
            lblDTETitle.Name = "showDTEText"; //unique name
            lblDTETitle.Location = new Point(border, vertSpace);
            lblDTETitle.AutoSize = true;
            lblDTETitle.Text = "DATA ENCODED: ";
            lblDTETitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point, 0);
            tabResults.Controls.Add(lblDTETitle);

            // Create DTE label
            Label showDTE = new Label();
            showDTE.Name = "showDTE"; //unique name
            // This label sits below the title. For example, if the title is at Y 10 and reports a
            // Height of 17, this label goes to 10 + 17 + 10 = 37.
            showDTE.Location = new Point(border, lblDTETitle.Location.Y + lblDTETitle.Height + rowSpace);
            showDTE.AutoSize = true;
            // formatText inserts a line break after every 175 characters, so this AutoSize label
            // grows downward instead of becoming one very wide line.
            showDTE.Text = formatText(dataToEncode);
            tabResults.Controls.Add(showDTE);

            // Create ECM label
            Label lblECM = new Label();
            lblECM.Location = new Point(border, showDTE.Location.Y + showDTE.Height + rowSpace);
            lblECM.Name = "lblECM";
            // The fixed 200 by 13 size places the next row exactly 13 + 10 = 23 pixels below this
            // one, whatever the text length; text wider than 200 pixels does not widen the label.
            lblECM.Size = new System.Drawing.Size(200, 13);
            lblECM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // encodingMode arrives as the enum's name from inputTests, so Byte is shown as BYTE
            // and Alphanumeric as ALPHANUMERIC.
            lblECM.Text = "ENC MODE: " + encodingMode.ToUpper();
            tabResults.Controls.Add(lblECM);

            // Create ECL label
            Label lblECL = new Label();
            lblECL.Location = new Point(border, lblECM.Location.Y + lblECM.Height + rowSpace);
            lblECL.Name = "lblECL";
            lblECL.Size = new System.Drawing.Size(200, 13);
            lblECL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // This shows the level letter from ErrorCorrectionLevels, for example M or L.
            lblECL.Text = "ECL: " + errorCorrectionLevel.ToUpper();
            tabResults.Controls.Add(lblECL);

            // Create Version label
            Label lblVer = new Label();
            lblVer.Location = new Point(border, lblECL.Location.Y + lblECL.Height + rowSpace);
            lblVer.Name = "lblVer";
            lblVer.Size = new System.Drawing.Size(200, 13);
            lblVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            // version is the requested value, so an AUTO case shows AUTO and a pinned one shows
            // its name, such as V01 or M1.
            lblVer.Text = "VER: " + version.ToUpper();
            tabResults.Controls.Add(lblVer);

            // Create barcode title label
            Label barcodeTitle = new Label();
            barcodeTitle.AutoSize = true;
            // The BARCODE title sits at the same offset in every mode, and the result control
            // below it always starts at this label's Y plus its Height plus rowSpace.
            barcodeTitle.Location = new System.Drawing.Point(border, lblVer.Location.Y + lblVer.Height + rowSpace);
            barcodeTitle.Name = "lblBarcodeTitle";
            barcodeTitle.Text = "BARCODE:";
            barcodeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabResults.Controls.Add(barcodeTitle);

            // Create a label to show the encoded text value
            Label barcodeBox = new Label();
            // barcodeBox is built in every mode, but only the mode 0 and mode 1 branches add it to
            // the page. In modes 2 to 4 it is dropped, and the image or browser takes its place at
            // the same Y.
            barcodeBox.AutoSize = true;
            barcodeBox.Location = new System.Drawing.Point(border, barcodeTitle.Location.Y + barcodeTitle.Height + rowSpace);
            barcodeBox.Name = "lblBarcodeBox";
            barcodeBox.Text = encodedText;
            // Mode 1 shows the monospace-font output from EncodeQR in a small 6-point Courier New,
            // matching the OutputTypes.IDAMonospaceFont choice made in inputTests.
            if (cmbMode.SelectedIndex == 1)
            {                
                barcodeBox.Font = new System.Drawing.Font("Courier New", 6, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                tabResults.Controls.Add(barcodeBox);
            }
            else if (cmbMode.SelectedIndex == 0)
            {
                // In mode 0 the encoded string is drawn in the IDAutomation2D font, and it looks
                // like a symbol only where a font of that family is available. The same string
                // then appears again below as plain text.
                barcodeBox.Font = new System.Drawing.Font("IDAutomation2D", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                tabResults.Controls.Add(barcodeBox);

                // Create a title for the encoded result
                Label barcodeResultTitle = new Label();
                barcodeResultTitle.AutoSize = true;
                // The plain-text copy is placed from barcodeBox's Height, so a taller rendering in
                // the barcode font pushes it further down.
                barcodeResultTitle.Location = new System.Drawing.Point(border, barcodeBox.Location.Y + barcodeBox.Height + rowSpace);
                barcodeResultTitle.Name = "lblBarcodeResultTitle";
                barcodeResultTitle.Text = "ENCODED RESULT:";
                barcodeResultTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                tabResults.Controls.Add(barcodeResultTitle);

                // Create a label to show the encoded result text
                Label encDataLabel = new Label();
                encDataLabel.Location = new System.Drawing.Point(border, barcodeResultTitle.Location.Y + barcodeResultTitle.Height + rowSpace);
                encDataLabel.Name = "lblEncData";
                encDataLabel.AutoSize = true;
                // No Font is set here, so this copy uses the page's Consolas and shows the raw
                // characters the font encoder returned.
                encDataLabel.Text = encodedText;
                tabResults.Controls.Add(encDataLabel);
            } else if (cmbMode.SelectedIndex == 2)
            {
                // Show as raster image in a PictureBox
                PictureBox result = new PictureBox();
                // AutoSize makes the PictureBox take the image's own size, so the picture is shown
                // without scaling.
                result.AutoSize = true;
                // This uses the same Y formula as barcodeBox, which is not added in this mode.
                result.Location = new Point(border, barcodeTitle.Location.Y + barcodeTitle.Height + rowSpace);
                result.Name = "picQRCode";
                // raster must be non-null here, because the MemoryStream constructor throws
                // ArgumentNullException on a null array. In mode 2 every case in inputTests
                // assigns raster from the byte[] overload just before calling this method, so this
                // holds as long as each new case follows the same branch pattern.
                // The stream is left open: GDI+ reads the image from it for as long as the image
                // lives.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(raster);
                result.Image = System.Drawing.Image.FromStream(ms);
                tabResults.Controls.Add(result);

                
            }
            else if (cmbMode.SelectedIndex == 3 || cmbMode.SelectedIndex == 4)
            {
                // Show as scalable vector image in a WebBrowser
                WebBrowser result = new WebBrowser();
                // The browser starts at the same Y as the other result controls.
                result.Location = new Point(border, barcodeTitle.Location.Y + barcodeTitle.Height + rowSpace);
                // The browser fills the rest of the page: with border 20 its width is the page
                // width minus 20, and its height is the page height minus the browser's top.
                result.Width = tabResults.Width - result.Left;
                result.Height = tabResults.Height - result.Top;
                // Anchoring all four sides keeps those margins fixed while the form, and with it
                // the anchored tabControl1 and its page, is resized.
                result.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // The SVG or HTML string from inputTests is loaded directly through DocumentText,
                // with no file involved.
                result.DocumentText = vector;
                tabResults.Controls.Add(result);
            }
            
        }

        /// <summary>
        /// Splits inText into rows of at most maxWidth characters, each followed by
        /// Environment.NewLine. For a 400-character string the loop runs for i = 0, 175 and 350,
        /// giving rows of 175, 175 and 50 characters and three line breaks, the last one trailing.
        /// An empty string skips the loop and returns an empty string; a null string throws at
        /// inText.Length before SafeSubstring sees it.
        /// </summary>
        string formatText(string inText) {
            int maxWidth = 175; // maximum characters until wrapped
            string newText = "";
            for (int i = 0; i < inText.Length; i += maxWidth)
            {
                // SafeSubstring is used instead of Substring because the last chunk is usually
                // shorter than maxWidth. On 400 characters, Substring(350, 175) would throw, while
                // this call returns the 50 characters that remain.
                newText += SafeSubstring(inText, i, maxWidth) + Environment.NewLine;
            }
            return newText;
        }
        /// <summary>
        /// Returns up to length characters starting at startIndex, with no range checks: Skip past
        /// the end yields nothing, and Take stops at the end. For "abcdef" with a start of 4 and a
        /// length of 175 it returns "ef", and with a start of 10 it returns an empty string. A null
        /// value is treated as empty, and a negative startIndex starts from the beginning.
        /// </summary>
        private string SafeSubstring(string value, int startIndex, int length)
        {
            return new string((value ?? string.Empty).Skip(startIndex).Take(length).ToArray());
        }

        private void chkSaveSVG_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TabPage page in tabControl1.TabPages.Cast<TabPage>().ToArray()) page.Dispose();
            tabControl1.TabPages.Clear();
            inputTests();
        }

        /// <summary>
        /// The designer wires this handler to Load, and it has nothing to do because the
        /// constructor's selection has already filled the tabs.
        /// </summary>
        private void TabTest_Load(object sender, EventArgs e)
        {

        }

        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first is required because renderBarcodeToTab always adds a new TabPage.
            // Without it, each change of output mode would append another full set of tabs after
            // the old ones. If EncodeQR or a file write throws partway through, the exception
            // leaves inputTests and the tabs added so far stay. The old pages are disposed first:
            // Clear only removes them, and their window handles, browsers and images stay alive.
            foreach (TabPage page in tabControl1.TabPages.Cast<TabPage>().ToArray()) page.Dispose();
            tabControl1.TabPages.Clear();
            // inputTests reads cmbMode.SelectedIndex and chkSaveEPS.Checked itself, so the rebuilt
            // tabs use the new mode and the current checkbox state. With the box checked, every
            // mode change also rewrites all 34 EPS files.
            inputTests();
        }

        /// <summary>
        /// Checking the box rebuilds every tab and, because Checked is now true, writes the 34 EPS
        /// files. Unchecking it rebuilds the tabs without writing, and files from earlier runs stay
        /// where they are. The rebuild keeps the dispose-then-clear order used in
        /// cmbMode_SelectedIndexChanged.
        /// </summary>
        private void chkSaveEPS_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TabPage page in tabControl1.TabPages.Cast<TabPage>().ToArray()) page.Dispose();
            tabControl1.TabPages.Clear();
            inputTests();
        }
    }
}
