namespace DALMELIN.QR
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// 程序入口
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Must run before any control is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Exactly two arguments run the command-line path and exit without a window. Any other
            // count opens the main window.
            if (args.Length == 2)
            {
                QRMain.CommandLine(args[0], args[1]);
                return;
            }
            Application.Run(new QRMain());
        }
    }
}
