/*
 * Tests drive the TabTest form through its controls, found by name, and check what each tab shows
 * by decoding its barcode with ZXing. Each test gets its own form from the field initializer and
 * disposes it afterwards. Mode changes go through the cmbMode combo box, and tabs are then looked
 * up by their title, so each test reads the tabs present after the switch. Barcode text is redrawn
 * as a bitmap by DecodeText before decoding, while bitmap output is decoded straight from the
 * picture box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace TestQR_GUI.Tests
{
    public class TabTestTests : IDisposable
    {
        // Created as Program creates it: the constructor selects mode 0 and builds every tab.
        readonly TabTest form = new TabTest();

        /// <summary>
        /// Expected tab titles in order: QR1 to QR26, then QR_CO1 to QR_CO8, 34 in all.
        /// </summary>
        static readonly string[] Names = Enumerable.Range(1, 26).Select(i => "QR" + i).Concat(Enumerable.Range(1, 8).Select(i => "QR_CO" + i)).ToArray();

        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it, so every test
        /// starts from the form's first mode.
        /// </summary>
        public void Dispose() => form.Dispose();

        /// <summary>
        /// Searches nested controls too; throws IndexOutOfRangeException where no control has the
        /// name, and takes the first where several do.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Single throws where no tab, or more than one, has that title.
        /// </summary>
        TabPage Tab(string name) => Find<TabControl>("tabControl1").TabPages.Cast<TabPage>().Single(page => page.Text == name);

        /// <summary>
        /// Searches only the tab's direct children and gives null where none matches, which the
        /// vector-mode test relies on.
        /// </summary>
        static T On<T>(TabPage tab, string name) where T : Control => (T)tab.Controls.Find(name, false).SingleOrDefault();

        /// <summary>
        /// Indices used below: 0 for barcode font text, 1 for monospace text, 2 for a bitmap, 3 and
        /// 4 for vector output.
        /// </summary>
        void Mode(int index) => Find<ComboBox>("cmbMode").SelectedIndex = index;

        // The input as the DATA ENCODED label shows it, without formatText's line breaks.
        static string Input(TabPage tab) => On<Label>(tab, "showDTE").Text.Replace(Environment.NewLine, "");

        /// <summary>
        /// Gives null where no QR code is found, so a failed decode fails the equality asserts
        /// instead of throwing.
        /// </summary>
        static string Decode(Bitmap bitmap) => new BarcodeReader { Options = { PossibleFormats = new[] { BarcodeFormat.QR_CODE }, TryHarder = true } }.Decode(bitmap)?.Text;

        // Draws barcode text, one line per module row, as a bitmap with a quiet zone and decodes it.
        static string DecodeText(string text, string dark)
        {
            string[] rows = text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            // Columns come from the first row: 21 modules written two block characters each make
            // 42 characters, so 21 columns.
            int columns = rows[0].Length / dark.Length;
            // Four pixels per module plus a 4-module white border on every side: 21 rows give (21
            // + 8) * 4 = 116 pixels.
            using (Bitmap bitmap = new Bitmap((columns + 8) * 4, (rows.Length + 8) * 4))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                for (int y = 0; y < rows.Length; y++)
                    for (int x = 0; x < columns; x++)
                        if (rows[y].Substring(x * dark.Length, dark.Length) == dark)
                            graphics.FillRectangle(Brushes.Black, (x + 4) * 4, (y + 4) * 4, 4, 4);
                return Decode(bitmap);
            }
        }

        static Bitmap Picture(TabPage tab) => (Bitmap)On<PictureBox>(tab, "picQRCode").Image;

        [Fact]
        public void StartShowsEveryInputAsBarcodeFontText()
        {
            Assert.Equal(Names, Find<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(page => page.Text));

            TabPage tab = Tab("QR1");
            Assert.Equal("www.SampleCorp.example", Input(tab));
            Assert.Equal("ENC MODE: BYTE", On<Label>(tab, "lblECM").Text);
            Assert.Equal("ECL: M", On<Label>(tab, "lblECL").Text);
            Assert.Equal("VER: AUTO", On<Label>(tab, "lblVer").Text);
            string barcode = On<Label>(tab, "lblBarcodeBox").Text;
            // In the starting mode the barcode box and the encoded-data label carry the same text.
            Assert.Equal(barcode, On<Label>(tab, "lblEncData").Text);
            Assert.Equal("www.SampleCorp.example", DecodeText(barcode, "1"));
        }

        [Fact]
        public void MonospaceModeShowsBarcodeAsBlockCharacters()
        {
            Mode(1);
            TabPage tab = Tab("QR1");
            // Two block characters per module means this expects square modules from the monospace
            // output.
            Assert.Equal(Input(tab), DecodeText(On<Label>(tab, "lblBarcodeBox").Text, "\u2588\u2588"));
        }

        [Fact]
        public void BitmapModeShowsDecodableImage()
        {
            Mode(2);
            TabPage tab = Tab("QR1");
            Assert.Equal(Input(tab), Decode(Picture(tab)));
        }

        [Theory]
        [InlineData(3)]
        [InlineData(4)]
        public void VectorModesShowBrowserUnderBarcodeTitle(int mode)
        {
            Mode(mode);
            foreach (TabPage tab in Find<TabControl>("tabControl1").TabPages)
            {
                WebBrowser browser = tab.Controls.OfType<WebBrowser>().Single();
                Label title = tab.Controls.OfType<Label>().Single(label => label.Text == "BARCODE:");
                // A larger Top places the browser below the title label.
                Assert.True(browser.Top > title.Top);
                Assert.Null(On<Label>(tab, "lblBarcodeBox"));
            }
        }

        [Fact]
        public void SaveAsEpsWritesOneFilePerInputOnlyWhenTicked()
        {
            string before = Directory.GetCurrentDirectory();
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // The EPS files are looked for in the current directory, so it is moved to an empty
            // temp folder and restored in finally.
            Directory.SetCurrentDirectory(folder);
            try
            {
                CheckBox save = Find<CheckBox>("chkSaveEPS");
                save.Checked = true;
                // Ticking alone must write one .EPS file per tab, named after its title; sorting
                // makes file order irrelevant.
                Assert.Equal(Names.Select(name => name + ".EPS").OrderBy(n => n), Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
                Assert.All(Directory.GetFiles(folder), file => Assert.StartsWith("%!PS-Adobe-3.0 EPSF-3.0", File.ReadAllText(file)));

                foreach (string file in Directory.GetFiles(folder))
                    File.Delete(file);
                // With the folder emptied first, unticking must write no file.
                save.Checked = false;
                Assert.Empty(Directory.GetFiles(folder));
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SwitchingModesReplacesTheTabs()
        {
            Mode(2);
            Mode(0);
            // Switching away and back must leave 34 tabs, not a second set added to the first.
            Assert.Equal(Names.Length, Find<TabControl>("tabControl1").TabPages.Count);
        }

        [Fact]
        public void LongDataWrapsEvery175Characters()
        {
            string text = On<Label>(Tab("QR20"), "showDTE").Text;
            string[] lines = text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.True(lines.Length > 3);
            // All lines but the last two are 175 characters; the one before holds the rest and the
            // last is empty as the text ends with a line break, so 400 characters give 175, 175,
            // 50 and "".
            Assert.All(lines.Take(lines.Length - 2), line => Assert.Equal(175, line.Length));
            Assert.InRange(lines[lines.Length - 2].Length, 1, 175);
            Assert.Equal("", lines.Last());
        }

        [Fact]
        public void TildeSequencesAndCharactersBeyondOneByte()
        {
            Assert.Equal("SampleCorp.example\t123456789012", DecodeText(On<Label>(Tab("QR2"), "lblBarcodeBox").Text, "1"));
            // ~d256 and above stay as typed, ~~ becomes one tilde, and the curly quotes become '?'.
            Assert.Equal("2D Matrix Tilde Test for Invalid Characters:Invalid: ~d256~d259~d266~d356~d456~d888~d999Two Tildes>~<Strange Characters: !@#$%^&*(){}[];?:?,.<>` ENDTest",
                DecodeText(On<Label>(Tab("QR5"), "lblBarcodeBox").Text, "1"));
        }

        [Fact]
        public void MicroQrVersionsGiveMicroQrSymbols()
        {
            Mode(2);
            // A regular QR symbol is at least 21 modules wide; with the 3-module border at 2 pixels, 54 pixels.
            foreach (string name in new[] { "QR9", "QR10", "QR17", "QR18" })
                Assert.InRange(Picture(Tab(name)).Width, 11 * 2 + 12, 17 * 2 + 12);
        }

        [Fact]
        public void DataTooLongForVersion40IsCutToFit()
        {
            Mode(2);
            TabPage tab = Tab("QR23");
            string decoded = Decode(Picture(tab));
            // The decoded text must be a leading part of the input, so the data is cut only at its
            // end.
            Assert.StartsWith(decoded, Input(tab));
            Assert.True(decoded.Length > 2000);
        }
    }
}
