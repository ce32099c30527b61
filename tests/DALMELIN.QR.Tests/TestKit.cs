using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ZXing;

namespace DALMELIN.QR.Tests
{
    /// <summary>
    /// 测试用：读回图片中的码，调用窗口的私有成员
    /// </summary>
    internal static class TestKit
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static string Read(Image image, string charset = "UTF-8")
        {
            BarcodeReader reader = new BarcodeReader();
            reader.Options.CharacterSet = charset;
            reader.Options.TryHarder = true;
            Result result = reader.Decode(new Bitmap(image));
            return result == null ? null : result.Text;
        }

        public static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, All).Invoke(form, args);
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, All).GetValue(form);
        }

        public static MouseEventArgs Mouse(MouseButtons button, int x, int y)
        {
            return new MouseEventArgs(button, 1, x, y, 0);
        }
    }
}
