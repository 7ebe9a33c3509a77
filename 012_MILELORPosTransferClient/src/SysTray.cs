using System;
using System.Runtime.InteropServices;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// Clears the icons that killed programs leave in the Windows notification area: moving the
    /// mouse over each icon makes the shell drop those whose window is gone.
    /// </summary>
    public static class SysTray
    {
        private const int WM_MOUSEMOVE = 0x0200;

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowTitle);

        [DllImport("user32.dll")]
        private static extern bool GetClientRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Sweeps the visible tray and the overflow area (Windows 7 and later).
        /// </summary>
        public static void Refresh()
        {
            IntPtr tray = FindWindowEx(IntPtr.Zero, IntPtr.Zero, "Shell_TrayWnd", null);
            IntPtr notify = FindWindowEx(tray, IntPtr.Zero, "TrayNotifyWnd", null);
            IntPtr pager = FindWindowEx(notify, IntPtr.Zero, "SysPager", null);
            Sweep(FindWindowEx(pager, IntPtr.Zero, "ToolbarWindow32", null));

            IntPtr overflow = FindWindowEx(IntPtr.Zero, IntPtr.Zero, "NotifyIconOverflowWindow", null);
            Sweep(FindWindowEx(overflow, IntPtr.Zero, "ToolbarWindow32", null));
        }

        private static void Sweep(IntPtr toolbar)
        {
            RECT rect;
            if (toolbar == IntPtr.Zero || !GetClientRect(toolbar, out rect))
            {
                return;
            }
            for (int x = rect.Left; x < rect.Right; x += 5)
            {
                for (int y = rect.Top; y < rect.Bottom; y += 5)
                {
                    SendMessage(toolbar, WM_MOUSEMOVE, IntPtr.Zero, (IntPtr)((y << 16) | (x & 0xFFFF)));
                }
            }
        }
    }
}
