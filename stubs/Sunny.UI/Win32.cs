// Stand-in for the Sunny.UI control library (not the real one): the Win32 helpers its callers use,
// done through WinForms so that they also work under Mono.
using System;
using System.Windows.Forms;

namespace Sunny.UI.Win32
{
    public static class User
    {
        public const int WM_NCHITTEST = 0x0084;
        public const int HTCAPTION = 2;

        /// <summary>移动窗口并设置其大小</summary>
        public static bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null) return false;
            control.SetBounds(x, y, width, height);
            if (repaint) control.Invalidate();
            return true;
        }
    }
}
