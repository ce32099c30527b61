namespace DALMELIN.QR.Codec
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using ZXing;
    using ZXing.OneD;
    using ZXing.QrCode.Internal;

    /// <summary>
    /// 二维码、条形码编码类。模块由ZXing.Net计算，由本类按模块大小、颜色和形状绘制。
    /// </summary>
    public class QRCodeEncoder
    {
        /// <summary>
        /// Text to encode. Both the barcode and the QR path refuse null or empty data with
        /// ArgumentException.
        /// </summary>
        public string Data = "";
        /// <summary>
        /// 0 为条形码(CODE_128)，其他值为二维码
        /// </summary>
        public int codeType = 1;
        /// <summary>
        /// 条形码下方是否显示文字
        /// </summary>
        public bool ifShow = false;
        /// <summary>
        /// 模块大小(像素)
        /// </summary>
        public int ifScale = 3;
        /// <summary>
        /// Character set passed to the QR encoder; a decoder has to use the same set to get the
        /// text back.
        /// </summary>
        public string Encoding = "UTF-8";
        public ErrorCorrectionLevel ECLevel = ErrorCorrectionLevel.L;
        /// <summary>
        /// 版本号，0 为自动，1-40
        /// </summary>
        public int Version = 0;
        public Color QRCodeForegroundColor = Color.Black;
        public Color QRCodeBackgroundColor = Color.White;
        public int TitleImageMode = 0;
        /// <summary>
        /// true 画方形模块，false 画圆点模块(三个角的定位图形保持方形)
        /// </summary>
        public bool SkipCornByteMatrix = true;
        /// <summary>
        /// Created in the constructor with a back reference, so it reads Version and
        /// SkipCornByteMatrix from this instance at draw time.
        /// </summary>
        public QRCreator QRCreator;

        public QRCodeEncoder()
        {
            this.QRCreator = new QRCreator(this);
        }

        /// <summary>
        /// 画CODE_128条形码，两侧留10个模块的空白
        /// </summary>
        public Bitmap GetGraphic()
        {
            if (string.IsNullOrEmpty(this.Data))
            {
                throw new ArgumentException("内容不能为空");
            }
            // Throws when Data holds characters Code 128 cannot encode, such as Chinese text.
            bool[] bars = new Code128Writer().encode(this.Data);
            // Width is the bars plus 10 blank modules on each side; height is a fixed 30 modules.
            // Example: 90 bars at scale 2 gives 220 × 60 pixels.
            Bitmap image = new Bitmap((bars.Length + 20) * this.ifScale, 30 * this.ifScale);
            using (Graphics g = Graphics.FromImage(image))
            using (SolidBrush brush = new SolidBrush(this.QRCodeForegroundColor))
            {
                // Clearing first makes the margins and spaces background colour; only dark bars
                // are painted after this.
                g.Clear(this.QRCodeBackgroundColor);
                for (int i = 0; i < bars.Length; i++)
                {
                    if (bars[i])
                    {
                        // Bar i is shifted right by the 10-module left margin and runs the full
                        // image height.
                        g.FillRectangle(brush, (i + 10) * this.ifScale, 0, this.ifScale, image.Height);
                    }
                }
            }
            return image;
        }
    }

    /// <summary>
    /// 画二维码
    /// </summary>
    public class QRCreator
    {
        private QRCodeEncoder encoder;

        public QRCreator(QRCodeEncoder encoder)
        {
            this.encoder = encoder;
        }

        /// <summary>
        /// 画二维码，四周留4个模块的空白
        /// </summary>
        public Bitmap CreateImage(string data, int scale, string encoding, ErrorCorrectionLevel level, Color foreColor, Color backColor)
        {
            if (string.IsNullOrEmpty(data))
            {
                throw new ArgumentException("内容不能为空");
            }
            // The character set is always sent, so the bytes follow Encoding and not the library
            // default.
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.CHARACTER_SET] = encoding;
            // Version 0 adds no hint, so ZXing picks the smallest version that fits. A fixed
            // version too small for the data makes encode throw.
            if (this.encoder.Version > 0)
            {
                hints[EncodeHintType.QR_VERSION] = this.encoder.Version;
            }
            ByteMatrix matrix = Encoder.encode(data, level, hints).Matrix;
            // The matrix is square. Version 1 gives n = 21.
            int n = matrix.Width;
            // Four quiet modules on each side give n + 8. Example: n = 21 at scale 5 gives 145 ×
            // 145 pixels.
            Bitmap image = new Bitmap((n + 8) * scale, (n + 8) * scale);
            using (Graphics g = Graphics.FromImage(image))
            using (SolidBrush brush = new SolidBrush(foreColor))
            {
                g.Clear(backColor);
                for (int y = 0; y < n; y++)
                {
                    for (int x = 0; x < n; x++)
                    {
                        // Only cells equal to 1 are dark. Every other value stays the background
                        // colour.
                        if (matrix[x, y] != 1)
                        {
                            continue;
                        }
                        // Cell (x, y) is offset by the 4-module quiet zone.
                        Rectangle rect = new Rectangle((x + 4) * scale, (y + 4) * scale, scale, scale);
                        // True inside the three 7 × 7 finder patterns (top-left, top-right,
                        // bottom-left). For n = 21 that is x and y in 0–6 or 14–20, minus the
                        // bottom-right block. These cells stay square even in round mode.
                        bool corner = (x < 7 || x >= n - 7) && (y < 7 || y >= n - 7) && !(x >= n - 7 && y >= n - 7);
                        if (this.encoder.SkipCornByteMatrix || corner)
                        {
                            g.FillRectangle(brush, rect);
                        }
                        else
                        {
                            g.FillEllipse(brush, rect);
                        }
                    }
                }
            }
            return image;
        }
    }

    /// <summary>
    /// 条形码下方加文字
    /// </summary>
    public static class BarcodeShow
    {
        public static Bitmap AddText(string text, Bitmap image)
        {
            // Pixel font size is a fifth of the barcode height, at least 8. Example: height 60
            // gives 12 px.
            using (Font font = new Font("微软雅黑", Math.Max(8, image.Height / 5), GraphicsUnit.Pixel))
            {
                // Adds a text band of font height plus 4 pixels: 2 above the text box and 2 extra
                // inside it.
                Bitmap result = new Bitmap(image.Width, image.Height + font.Height + 4);
                using (Graphics g = Graphics.FromImage(result))
                using (StringFormat format = new StringFormat())
                {
                    // The top-left pixel lies in the left blank margin, so the band takes the
                    // background colour. The text itself is always black.
                    g.Clear(image.GetPixel(0, 0));
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                    format.Alignment = StringAlignment.Center;
                    g.DrawString(text, font, Brushes.Black, new RectangleF(0, image.Height + 2, image.Width, font.Height + 2), format);
                }
                return result;
            }
        }
    }
}
