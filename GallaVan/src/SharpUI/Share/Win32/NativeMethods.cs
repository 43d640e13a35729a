using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SharpUI.Share.Win32
{
    /// <summary>
    /// The window calls of user32 and gdi32 the skinned forms use (drop shadow, rounded region,
    /// showing without activation). They exist on Windows only; elsewhere the forms keep square
    /// corners and no shadow, and ShowWindow shows the control.
    /// </summary>
    public static class NativeMethods
    {
        static readonly bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        [DllImport("user32.dll", EntryPoint = "GetClassLong")]
        static extern int GetClassLongWin32(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetClassLong")]
        static extern int SetClassLongWin32(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        static extern int CreateRoundRectRgnWin32(int x1, int y1, int x2, int y2, int w, int h);

        [DllImport("user32.dll", EntryPoint = "SetWindowRgn")]
        static extern int SetWindowRgnWin32(IntPtr hWnd, int hRgn, bool bRedraw);

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        static extern bool ShowWindowWin32(IntPtr hWnd, int nCmdShow);

        public static int GetClassLong(IntPtr hWnd, int nIndex)
        {
            return windows ? GetClassLongWin32(hWnd, nIndex) : 0;
        }

        public static int SetClassLong(IntPtr hWnd, int nIndex, int dwNewLong)
        {
            return windows ? SetClassLongWin32(hWnd, nIndex, dwNewLong) : 0;
        }

        public static int CreateRoundRectRgn(int x1, int y1, int x2, int y2, int w, int h)
        {
            return windows ? CreateRoundRectRgnWin32(x1, y1, x2, y2, w, h) : 0;
        }

        public static int SetWindowRgn(IntPtr hWnd, int hRgn, bool bRedraw)
        {
            return windows ? SetWindowRgnWin32(hWnd, hRgn, bRedraw) : 0;
        }

        public static bool ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            if (windows)
                return ShowWindowWin32(hWnd, nCmdShow);
            Control control = Control.FromHandle(hWnd);
            if (control == null)
                return false;
            control.Show();
            return true;
        }
    }
}
