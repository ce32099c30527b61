/*
 * Checks that QR images from QRMain reach disk in the format picked by a save dialog's filter
 * index, that a GIF can have one exact colour made transparent, that batch mode writes one PNG per
 * non-empty line, and that the program entry point uses the module size stored by AddRegedit. Each
 * written file is decoded again through TestKit.Read to prove the content survived.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static DALMELIN.QR.Tests.TestKit;

namespace DALMELIN.QR.Tests
{
    public class SaveTests
    {
        [Fact]
        public void SaveImageWritesEachFormatAndTransparentGif()
        {
            Assert.Equal("image/jpeg", ((ImageCodecInfo)Call(new QRMain(), "GetEncoderInfo", "image/jpeg")).MimeType);
            // The background is set to white so that the pixel at (0,0) has a known colour in
            // every format, and the GIF branch has a colour to turn transparent.
            QRMain.BackgroundColor = Color.White;
            Bitmap code = QRMain.ZZYQR(new Codec.QRCodeEncoder { Data = "saved" }, out string result);
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // The names are ordered to match FilterIndex i + 1, so indexes 1 to 4 are expected to
            // give PNG, JPEG, BMP and GIF in turn.
            string[] names = { "a.png", "a.jpg", "a.bmp", "a.gif" };
            for (int i = 0; i < names.Length; i++)
            {
                SaveFileDialog sf = new SaveFileDialog { FileName = Path.Combine(dir, names[i]), FilterIndex = i + 1 };
                QRMain.SaveImage(sf, code);
                using (Bitmap saved = new Bitmap(sf.FileName))
                {
                    Assert.Equal(code.Size, saved.Size);
                    Assert.Equal("saved", Read(saved));
                    // Only the fourth file (i == 3, the GIF) must have alpha 0 at the corner; PNG,
                    // JPEG and BMP keep it opaque at 255.
                    Assert.Equal(i == 3 ? 0 : 255, saved.GetPixel(0, 0).A);
                }
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MakeTransparentGifMakesExactlyThatColourTransparent()
        {
            // The first two colours differ only by one in blue, so the test proves the match is
            // exact and not within a tolerance.
            Bitmap bitmap = new Bitmap(3, 1);
            bitmap.SetPixel(0, 0, Color.FromArgb(10, 20, 30));
            bitmap.SetPixel(1, 0, Color.FromArgb(10, 20, 31));
            bitmap.SetPixel(2, 0, Color.Black);
            Bitmap gif = QRMain.MakeTransparentGif(bitmap, Color.FromArgb(10, 20, 30));
            Assert.Equal(0, gif.GetPixel(0, 0).A);
            Assert.Equal(Color.FromArgb(10, 20, 31).ToArgb(), gif.GetPixel(1, 0).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), gif.GetPixel(2, 0).ToArgb());
        }

        [Fact]
        public void BatchWritesOneCodeForEachNonEmptyLine()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            using (QRMain main = NewMain())
            {
                // There are three lines with an empty middle one; the expected files 1.png and
                // 3.png show that names follow each line's position, and the return value counts
                // only the two codes written.
                Get<TextBox>(main, "txtEncodeData").Text = "first\r\n\r\nthird";
                Assert.Equal(2, Call(main, "BatchSave", dir));
            }
            string[] files = Array.ConvertAll(Directory.GetFiles(dir), Path.GetFileName);
            Array.Sort(files);
            Assert.Equal(new[] { "1.png", "3.png" }, files);
            Assert.Equal("third", Read(Image.FromFile(Path.Combine(dir, "3.png"))));
        }

        [Fact]
        public void CommandLineWritesCodeWithSavedSettings()
        {
            // Stored settings are reset first, so the 6 written by AddRegedit is the only saved
            // scale.
            NewMain().Dispose();
            QRMain.iScale = 6;
            Call(new QRMain(), "AddRegedit");
            // The static is put back to 3 before Main runs, so a width that is a multiple of 6 can
            // only come from the stored value.
            QRMain.iScale = 3;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            typeof(QRMain).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "命令行 content", file } });
            using (Bitmap image = new Bitmap(file))
            {
                Assert.Equal("命令行 content", Read(image));
                // 模块数为奇数，宽度是6的倍数说明用了保存的模块大小6
                Assert.Equal(0, image.Width % 6);
            }
            // Restores the defaults so the stored scale of 6 does not reach later tests.
            NewMain().Dispose();
            File.Delete(file);
        }
    }
}
