/*
 * Helpers shared by the test classes: decoding the code in an image with ZXing, reaching private
 * methods and fields by reflection, creating a main window with settings reset, closing dialogs
 * that open during an action, and building mouse event arguments.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using ZXing;

namespace DALMELIN.QR.Tests
{
    /// <summary>
    /// 测试用：读回图片中的码，调用窗口的私有成员
    /// </summary>
    internal static class TestKit
    {
        /// <summary>
        /// Covers public and non-public members, both instance and static, so tests can reach
        /// private handlers and static methods through the same helpers.
        /// </summary>
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static string Read(Image image, string charset = "UTF-8")
        {
            BarcodeReader reader = new BarcodeReader();
            reader.Options.CharacterSet = charset;
            // TryHarder makes the decoder search more thoroughly; when nothing is found, Decode
            // returns null and so does Read.
            reader.Options.TryHarder = true;
            // Copying into a new Bitmap lets any Image, including one from Image.FromFile, be
            // decoded.
            Result result = reader.Decode(new Bitmap(image));
            return result == null ? null : result.Text;
        }

        public static object Call(object form, string method, params object[] args)
        {
            // The method is looked up by name only, so an overloaded name would make the lookup
            // ambiguous.
            return form.GetType().GetMethod(method, All).Invoke(form, args);
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, All).GetValue(form);
        }

        /// <summary>
        /// 新的主窗口，设置恢复为初始值
        /// </summary>
        public static QRMain NewMain()
        {
            QRMain main = new QRMain();
            Call(main, "OperatDefault");
            return main;
        }

        /// <summary>
        /// 执行action，关闭其间弹出的对话框，返回对话框的个数
        /// </summary>
        public static int CloseDialogs(Action action)
        {
            // Forms already open are recorded so that only forms appearing during the action are
            // closed and counted.
            List<Form> before = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                before.Add(f);
            }
            int closed = 0;
            // A Windows Forms timer ticks on the UI thread, so it can still fire while action()
            // waits inside a modal dialog's message loop.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The list is copied first because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        if (!before.Contains(f))
                        {
                            f.Close();
                            closed++;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }

        public static MouseEventArgs Mouse(MouseButtons button, int x, int y)
        {
            // One click at (x, y) with no wheel movement.
            return new MouseEventArgs(button, 1, x, y, 0);
        }
    }
}
