using System.Drawing;
using ZXing;

namespace DALMELIN.QR.Tests
{
    /// <summary>
    /// 测试用：以ZXing读回图片中的码
    /// </summary>
    internal static class Reader
    {
        public static string Read(Image image, string charset = "UTF-8")
        {
            BarcodeReader reader = new BarcodeReader();
            reader.Options.CharacterSet = charset;
            reader.Options.TryHarder = true;
            Result result = reader.Decode(new Bitmap(image));
            return result == null ? null : result.Text;
        }
    }
}
