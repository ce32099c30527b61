using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static DALMELIN.QR.Tests.TestKit;

namespace DALMELIN.QR.Tests
{
    public class EncodeTests
    {
        private static Image Generate(QRMain main)
        {
            // Runs the same handler as the Generate button and returns what landed in the preview
            // box.
            Call(main, "btnGenerate_Click", null, EventArgs.Empty);
            return Get<PictureBox>(main, "picEncode").Image;
        }

        [Fact]
        public void ContentPageGeneratesAtChosenModuleSize()
        {
            using (QRMain main = NewMain())
            {
                Get<TextBox>(main, "txtEncodeData").Text = "二维码 content 1";
                // Index 4 maps to a module size of 5 pixels.
                Get<ComboBox>(main, "cboSize").SelectedIndex = 4;
                Image image = Generate(main);
                Assert.Equal(5, QRMain.iScale);
                Assert.Equal("二维码 content 1", Read(image));
                // Every QR image is (n + 8) × scale wide, so the width is a multiple of the module
                // size.
                Assert.Equal(0, image.Width % 5);
            }
        }

        [Fact]
        public void RealTimeRegeneratesAsContentChanges()
        {
            using (QRMain main = NewMain())
            {
                // Both switches are needed before text changes regenerate. They are static, so
                // they are reset in finally.
                QRMain.QRRealTime = true;
                QRMain.IsStart = 1;
                try
                {
                    Get<TextBox>(main, "txtEncodeData").Text = "typed";
                    Assert.Equal("typed", Read(Get<PictureBox>(main, "picEncode").Image));
                    Get<TextBox>(main, "txtEncodeData").Text = "";
                    // Clearing the text removes the preview instead of showing an error.
                    Assert.Null(Get<PictureBox>(main, "picEncode").Image);
                }
                finally
                {
                    QRMain.QRRealTime = false;
                    QRMain.IsStart = 0;
                }
            }
        }

        [Fact]
        public void EachPageGivesItsFormat()
        {
            using (QRMain main = NewMain())
            {
                TabControl tabs = Get<TabControl>(main, "tabControl1");
                // Tabs 1–6 are SMS, web address, card, e-mail, Wi-Fi and phone. Each wraps the
                // fields in its own text format.
                tabs.SelectedIndex = 1;
                Get<TextBox>(main, "txtNumber").Text = "13800000000";
                Get<TextBox>(main, "smsContent").Text = "hi";
                Assert.Equal("SMSTO:13800000000:hi", Read(Generate(main)));
                tabs.SelectedIndex = 2;
                Get<TextBox>(main, "txtURL").Text = "http://example.com/a";
                Assert.Equal("http://example.com/a", Read(Generate(main)));
                tabs.SelectedIndex = 3;
                Get<TextBox>(main, "txtMeCard_Name").Text = "张三";
                Get<TextBox>(main, "txtMeCard_Tel").Text = "123";
                Get<TextBox>(main, "txtMeCard_Email").Text = "a@b.c";
                // MECARD ends with a double semicolon.
                Assert.Equal("MECARD:N:张三;TEL:123;EMAIL:a@b.c;;", Read(Generate(main)));
                // QRCard 1 switches the card page to vCard, with CRLF line breaks. It is static,
                // so it is set back to 0 after.
                QRMain.QRCard = 1;
                Get<TextBox>(main, "txtVCard_Name").Text = "Li";
                Get<TextBox>(main, "txtVCard_Tel").Text = "456";
                Get<TextBox>(main, "txtVCard_Company").Text = "DAL";
                Assert.Equal("BEGIN:VCARD\r\nVERSION:3.0\r\nN:Li\r\nTEL;TYPE=CELL:456\r\nORG:DAL\r\nEND:VCARD", Read(Generate(main)));
                QRMain.QRCard = 0;
                tabs.SelectedIndex = 4;
                Get<TextBox>(main, "txtEmail").Text = "a@b.c";
                Assert.Equal("mailto:a@b.c", Read(Generate(main)));
                tabs.SelectedIndex = 5;
                Get<TextBox>(main, "txtSSID").Text = "home";
                Get<TextBox>(main, "txtPassword").Text = "pw";
                // Security type defaults to WPA.
                Assert.Equal("WIFI:T:WPA;S:home;P:pw;;", Read(Generate(main)));
                tabs.SelectedIndex = 6;
                Get<TextBox>(main, "txtTel").Text = "110";
                Assert.Equal("tel:110", Read(Generate(main)));
            }
        }

        [Fact]
        public void CardWithoutNameIsRefusedWithMessage()
        {
            using (QRMain main = NewMain())
            {
                Get<TabControl>(main, "tabControl1").SelectedIndex = 3;
                Get<TextBox>(main, "txtMeCard_Tel").Text = "123";
                Image image = null;
                // A card with no name raises exactly one dialog and leaves no image.
                Assert.Equal(1, CloseDialogs(() => image = Generate(main)));
                Assert.Null(image);
            }
        }

        [Fact]
        public void WifiWithoutPasswordDisablesItAndShowPassUnmasks()
        {
            using (QRMain main = NewMain())
            {
                TextBox password = Get<TextBox>(main, "txtPassword");
                password.Text = "typed";
                Get<CheckBox>(main, "chkShowPass").Checked = true;
                Assert.False(password.UseSystemPasswordChar);
                // Index 2 is the no-password type. It disables the box, and the output carries an
                // empty P field even though text was typed.
                Get<ComboBox>(main, "cboWIFI").SelectedIndex = 2;
                Assert.False(password.Enabled);
                Get<TabControl>(main, "tabControl1").SelectedIndex = 5;
                Get<TextBox>(main, "txtSSID").Text = "open";
                Assert.Equal("WIFI:T:nopass;S:open;P:;;", Read(Generate(main)));
            }
        }

        [Fact]
        public void NewClearsAndShowsItsPageAndLeavesDecodeView()
        {
            using (QRMain main = NewMain())
            {
                Get<TextBox>(main, "txtEmail").Text = "old";
                Call(main, "MenuItem_Click", Get<ToolStripMenuItem>(main, "MenuDecode"), EventArgs.Empty);
                // The sender decides which page is cleared and shown. Only that page's fields are
                // emptied, and the decode panel is hidden.
                Call(main, "MenuNew_Click", Get<ToolStripMenuItem>(main, "MenuNew_Email"), EventArgs.Empty);
                Assert.Equal(4, Get<TabControl>(main, "tabControl1").SelectedIndex);
                Assert.Equal("", Get<TextBox>(main, "txtEmail").Text);
                Assert.False(Get<Panel>(main, "panelDecode").Visible);
            }
        }

        [Fact]
        public void ForegroundColourColoursTheDarkModules()
        {
            using (QRMain main = NewMain())
            {
                QRMain.ForegroundColor = Color.FromArgb(200, 0, 0);
                Get<TextBox>(main, "txtEncodeData").Text = "red";
                Bitmap image = new Bitmap(Generate(main));
                // 左上角定位图形的第一个模块
                Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), image.GetPixel(4 * 3, 4 * 3).ToArgb());
                Assert.Equal("red", Read(image));
            }
        }

        [Fact]
        public void LogoIsDrawnInTheCentreAndCodeStillReads()
        {
            string path = Path.GetTempFileName();
            using (QRMain main = NewMain())
            {
                Bitmap logo = new Bitmap(10, 10);
                using (Graphics g = Graphics.FromImage(logo))
                {
                    g.Clear(Color.Lime);
                }
                logo.Save(path);
                QRMain.PathFrontImage = path;
                QRMain.QRFrontImage = logo;
                // Mode 3 with a logo path and image set draws the logo over the centre.
                QRMain.QREncoder = 3;
                Get<TextBox>(main, "txtEncodeData").Text = "logo inside";
                Bitmap image = new Bitmap(Generate(main));
                Assert.Equal(Color.Lime.ToArgb(), image.GetPixel(image.Width / 2, image.Height / 2).ToArgb());
                // The code must still read with its centre covered.
                Assert.Equal("logo inside", Read(image));
            }
            File.Delete(path);
        }

        [Fact]
        public void RoundShapeDrawsRoundModules()
        {
            using (QRMain main = NewMain())
            {
                // Modules 8 pixels wide, so a circle clearly leaves its square's corners light.
                QRMain.iScale = 8;
                Get<TextBox>(main, "txtEncodeData").Text = "round";
                Bitmap square = new Bitmap(Generate(main));
                // Shape 1 is round. Finder patterns stay square, so this compares every other
                // module.
                QRMain.iQRShape = 1;
                Bitmap round = new Bitmap(Generate(main));
                int squareDark = 0, roundDark = 0;
                for (int y = 0; y < square.Height; y++)
                {
                    for (int x = 0; x < square.Width; x++)
                    {
                        squareDark += square.GetPixel(x, y).R < 128 ? 1 : 0;
                        roundDark += round.GetPixel(x, y).R < 128 ? 1 : 0;
                        // 圆点只会比方块少，不会多
                        Assert.False(round.GetPixel(x, y).R < 128 && square.GetPixel(x, y).R >= 128);
                    }
                }
                Assert.True(roundDark < squareDark);
                Assert.Equal("round", Read(round));
            }
        }

        [Fact]
        public void MoreSettingsOkStoresChoices()
        {
            QRMain.QRRealTime = false;
            using (QROtherSet set = new QROtherSet(true))
            {
                set.Show();
                // The dialog only writes its choices into QRMain's statics when OK is clicked.
                Get<ComboBox>(set, "cboVersion").SelectedIndex = 5;
                Get<ComboBox>(set, "cboEncoding").SelectedIndex = 1;
                Get<ComboBox>(set, "cboEncoder").SelectedIndex = 2;
                Get<ComboBox>(set, "cboCard").SelectedIndex = 1;
                Get<CheckBox>(set, "chkRealTime").Checked = true;
                Call(set, "btnOK_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, set.DialogResult);
            }
            Assert.Equal(5, QRMain.QRVersion);
            Assert.Equal(1, QRMain.QREncoding);
            Assert.Equal(2, QRMain.QREncoder);
            Assert.Equal(1, QRMain.QRCard);
            Assert.True(QRMain.QRRealTime);
            NewMain().Dispose();
        }

        [Fact]
        public void BarcodeModeGivesBarcodeWithText()
        {
            using (QRMain main = NewMain())
            {
                ToolStripMenuItem draw = Get<ToolStripMenuItem>(main, "MenuDraw");
                Get<TextBox>(main, "txtEncodeData").Text = "BAR-123";
                // Item 2 switches to Code 128 with text under it, and item 0 switches back to QR.
                Call(main, "MenuDraw_Click", draw.DropDownItems[2], EventArgs.Empty);
                Image image = Generate(main);
                // A barcode is wider than tall; QR output is always square.
                Assert.True(image.Width > image.Height);
                Assert.Equal("BAR-123", Read(image));
                Call(main, "MenuDraw_Click", draw.DropDownItems[0], EventArgs.Empty);
                Assert.Equal(Generate(main).Width, Generate(main).Height);
            }
        }
    }
}
