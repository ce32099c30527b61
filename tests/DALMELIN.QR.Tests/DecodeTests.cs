using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static DALMELIN.QR.Tests.TestKit;

namespace DALMELIN.QR.Tests
{
    public class DecodeTests
    {
        private static Bitmap Code(string data, int scale = 3, string charset = "UTF-8")
        {
            // The message is discarded. Callers only get the image, which is null on failure.
            return QRMain.ZZYQR(new Codec.QRCodeEncoder { Data = data, ifScale = scale, Encoding = charset }, out string result);
        }

        private static string Decode(QRMain main, Image image)
        {
            // Drives the private load-and-decode path through reflection and returns what it wrote
            // to the result box.
            Call(main, "DecodeImageLoad", image);
            return Get<TextBox>(main, "txtDecodedData").Text;
        }

        [Fact]
        public void PictureDecodesAndBlankPictureFails()
        {
            using (QRMain main = NewMain())
            {
                main.Show();
                Assert.Equal("解码 text", Decode(main, Code("解码 text")));
                Assert.True(Get<Panel>(main, "panelDecode").Visible);
                // A blank picture gives a failure message in the result box, not an exception.
                Assert.StartsWith("识别失败", Decode(main, new Bitmap(100, 100)));
                // Refresh empties both the picture and the decoded text.
                Call(main, "btnRefresh_Click", null, EventArgs.Empty);
                Assert.Null(Get<PictureBox>(main, "picDecode").Image);
                Assert.Equal("", Get<TextBox>(main, "txtDecodedData").Text);
            }
        }

        [Fact]
        public void Gb2312CodeReadsWithGb2312Chosen()
        {
            using (QRMain main = NewMain())
            {
                // Index 1 chooses the character set that matches the GB2312-encoded code below.
                Get<ComboBox>(main, "cboCode").SelectedIndex = 1;
                Assert.Equal("中文编码", Decode(main, Code("中文编码", 3, "GB2312")));
            }
        }

        [Fact]
        public void CleanUpStepsReadSmallAndInvertedCodes()
        {
            using (QRMain main = NewMain())
            {
                // A code with one-pixel modules, centred in extra white margin. It only reads if
                // the decode path's extra steps handle small codes.
                Bitmap small = new Bitmap(60, 60);
                using (Graphics g = Graphics.FromImage(small))
                {
                    g.Clear(Color.White);
                    g.DrawImage(Code("tiny", 1), 15, 15);
                }
                Assert.Equal("tiny", Decode(main, small));
                // White modules on black. This reads only if the inverted case is tried as well.
                Bitmap inverted = QRMain.ZZYQR(new Codec.QRCodeEncoder { Data = "inverted", QRCodeForegroundColor = Color.White, QRCodeBackgroundColor = Color.Black }, out string result);
                Assert.Equal("inverted", Decode(main, inverted));
            }
        }

        [Fact]
        public void WebAddressShowsTipBar()
        {
            using (QRMain main = NewMain())
            {
                main.Show();
                // A static switch, so it is turned off again at the end to leave other tests
                // unaffected.
                QRMain.isURLTips = true;
                Assert.Equal("http://example.com/x", Decode(main, Code("http://example.com/x")));
                Assert.True(Get<Panel>(main, "panelTips").Visible);
                Assert.Equal("http://example.com/x", Get<LinkLabel>(main, "linkTip").Text);
                Call(main, "btnCloseTis_Click", null, EventArgs.Empty);
                Assert.False(Get<Panel>(main, "panelTips").Visible);
                QRMain.isURLTips = false;
            }
        }

        [Fact]
        public void ImageCutReturnsTheRectangle()
        {
            Bitmap b = new Bitmap(20, 20);
            b.SetPixel(5, 6, Color.Red);
            Bitmap cut = QRMain.ImageCut(b, 5, 6, 4, 3);
            Assert.Equal(new Size(4, 3), cut.Size);
            Assert.Equal(Color.Red.ToArgb(), cut.GetPixel(0, 0).ToArgb());
            // A rectangle outside the bitmap gives null, not an exception.
            Assert.Null(QRMain.ImageCut(b, 30, 30, 4, 3));
        }

        [Fact]
        public void CopiedCodePastesAndDroppedFileDecodes()
        {
            using (QRMain main = NewMain())
            {
                Get<TextBox>(main, "txtEncodeData").Text = "clipboard";
                Call(main, "btnGenerate_Click", null, EventArgs.Empty);
                Call(main, "MenuCopy_Click", null, EventArgs.Empty);
                // Ctrl+V on the decode picture reads the image that MenuCopy put on the clipboard.
                Call(main, "picDecode_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.V));
                Assert.Equal("clipboard", Get<TextBox>(main, "txtDecodedData").Text);
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
                Code("dropped").Save(file);
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
                DragEventArgs drag = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                // DragEnter has to accept with Copy, or DragDrop would not be delivered by a real
                // drag.
                Call(main, "panelPicDecode_DragEnter", null, drag);
                Assert.Equal(DragDropEffects.Copy, drag.Effect);
                Call(main, "panelPicDecode_DragDrop", null, drag);
                Assert.Equal("dropped", Get<TextBox>(main, "txtDecodedData").Text);
                File.Delete(file);
            }
        }

        [Fact]
        public void HotkeyMessageTakesScreenshotOfCodeOnScreen()
        {
            // The code is shown at the screen's top-left so the screenshot can find it.
            using (Form shown = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Size = new Size(300, 300), BackColor = Color.White })
            using (QRMain main = NewMain())
            {
                shown.Controls.Add(new PictureBox { Image = Code("on screen", 4), Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage });
                shown.Show();
                main.Show();
                // Pumps messages for about half a second (10 × 50 ms) so both windows are painted
                // before capture.
                for (int i = 0; i < 10; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Call(main, "MenuHotkey_Click", null, EventArgs.Empty);
                Assert.NotEqual("", Get<Label>(main, "lblHotKey").Text);
                // wParam 1 is the first id the Hotkey class hands out. WndProc is called directly
                // instead of pressing the keys.
                Message m = Message.Create(main.Handle, Hotkey.WM_HOTKEY, (IntPtr)1, IntPtr.Zero);
                Call(main, "WndProc", m);
                Assert.NotNull(QRMain.ShotImg);
                Assert.Equal("on screen", Get<TextBox>(main, "txtDecodedData").Text);
                // The main window is visible again after the capture.
                Assert.True(main.Visible);
                // Clicked a second time before disposal.
                Call(main, "MenuHotkey_Click", null, EventArgs.Empty);
            }
        }
    }
}
