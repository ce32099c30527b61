using System.Drawing;
using DALMELIN.QR;
using DALMELIN.QR.Codec;
using Xunit;
using ZXing.QrCode.Internal;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DALMELIN.QR.Tests
{
    /// <summary>
    /// Parallel tests are off for the whole assembly because the tests share static settings on
    /// QRMain.
    /// </summary>
    public class CodecTests
    {
        [Fact]
        public void QRCodeReadsBackWithChinese()
        {
            QRCodeEncoder qr = new QRCodeEncoder { Data = "你好 DALMELIN 123", ifScale = 4, ECLevel = ErrorCorrectionLevel.M };
            string result;
            Bitmap image = QRMain.ZZYQR(qr, out result);
            // An empty message means the encode succeeded.
            Assert.Equal("", result);
            Assert.Equal("你好 DALMELIN 123", TestKit.Read(image));
        }

        [Fact]
        public void ModulesAreScaledAndColoured()
        {
            QRCodeEncoder qr = new QRCodeEncoder { Data = "A", ifScale = 5, Version = 1, QRCodeForegroundColor = Color.Navy, QRCodeBackgroundColor = Color.Yellow };
            string result;
            Bitmap image = QRMain.ZZYQR(qr, out result);
            // 版本1为21个模块，四周各留4个模块
            Assert.Equal((21 + 8) * 5, image.Width);
            // 左上角定位图形从第4个模块开始，外框为前景色，内圈为背景色
            Assert.Equal(Color.Yellow.ToArgb(), image.GetPixel(4 * 5 - 1, 4 * 5).ToArgb());
            // At scale 5, pixel 20 starts module column 0 of the top-left finder, just after the
            // 20-pixel quiet zone.
            Assert.Equal(Color.Navy.ToArgb(), image.GetPixel(4 * 5, 4 * 5).ToArgb());
            // Pixel 24 is still module 0, its last pixel.
            Assert.Equal(Color.Navy.ToArgb(), image.GetPixel(5 * 5 - 1, 4 * 5).ToArgb());
            // Pixel (25, 25) is module (1, 1), the light ring inside the finder.
            Assert.Equal(Color.Yellow.ToArgb(), image.GetPixel(5 * 5, 5 * 5).ToArgb());
        }

        [Fact]
        public void BarcodeReadsBackAndShowsText()
        {
            QRCodeEncoder qr = new QRCodeEncoder { Data = "DALMELIN-128", codeType = 0, ifScale = 2 };
            string result;
            Bitmap bars = QRMain.ZZYQR(qr, out result);
            Assert.Equal("DALMELIN-128", TestKit.Read(bars));
            // The same encoder with ifShow on adds the text band. The bars above it must still
            // scan.
            qr.ifShow = true;
            Bitmap withText = QRMain.ZZYQR(qr, out result);
            Assert.True(withText.Height > bars.Height);
            Assert.Equal("DALMELIN-128", TestKit.Read(withText));
        }

        [Fact]
        public void ImpossibleContentGivesMessageAndNoPicture()
        {
            string result;
            // Each failure returns a null image and a non-empty message instead of throwing. The
            // cases are empty data, 200 characters at version 1, and Chinese in Code 128.
            Assert.Null(QRMain.ZZYQR(new QRCodeEncoder { Data = "" }, out result));
            Assert.NotEqual("", result);
            Assert.Null(QRMain.ZZYQR(new QRCodeEncoder { Data = new string('x', 200), Version = 1 }, out result));
            Assert.NotEqual("", result);
            Assert.Null(QRMain.ZZYQR(new QRCodeEncoder { Data = "条形码", codeType = 0 }, out result));
            Assert.NotEqual("", result);
        }
    }
}
