namespace DALMELIN.QR
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// 全局快捷键，通过user32的RegisterHotKey为窗口注册，窗口收到WM_HOTKEY时触发OnHotkey
    /// </summary>
    public class Hotkey
    {
        /// <summary>
        /// Windows sends this to the registering window, with the hotkey id in wParam.
        /// </summary>
        public const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// Values match the Windows modifier bits, so they can be OR-ed together.
        /// </summary>
        [Flags]
        public enum KeyFlags
        {
            MOD_ALT = 1,
            MOD_CONTROL = 2,
            MOD_SHIFT = 4,
            MOD_WIN = 8
        }

        public delegate void HotkeyEventHandler(int HotKeyID);

        public event HotkeyEventHandler OnHotkey;

        private IntPtr hWnd;
        private int hotkeyID = 0;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        public Hotkey(IntPtr hWnd)
        {
            this.hWnd = hWnd;
        }

        /// <summary>
        /// 注册快捷键，失败时抛出异常
        /// </summary>
        public int RegisterHotkey(Keys key, KeyFlags flags)
        {
            // The id is raised before the call, so ids start at 1 and a failed attempt still uses
            // one. UnregisterHotkeys walks 1..hotkeyID.
            this.hotkeyID++;
            if (!RegisterHotKey(this.hWnd, this.hotkeyID, (uint)flags, (uint)key))
            {
                throw new InvalidOperationException("快捷键已被占用");
            }
            return this.hotkeyID;
        }

        public void UnregisterHotkeys()
        {
            for (int id = 1; id <= this.hotkeyID; id++)
            {
                // The result is ignored, so ids that never registered are passed over quietly.
                UnregisterHotKey(this.hWnd, id);
            }
        }

        /// <summary>
        /// 由窗口的WndProc传入消息
        /// </summary>
        public void ProcessHotKey(Message m)
        {
            // Any other message is ignored. The window has to forward every message for hotkeys to
            // fire.
            if (m.Msg == WM_HOTKEY && this.OnHotkey != null)
            {
                this.OnHotkey(m.WParam.ToInt32());
            }
        }
    }
}
