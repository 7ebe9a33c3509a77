using System;
using System.Runtime.InteropServices;

namespace MILELOR.SvrMgr.Client
{
    /// <summary>
    /// The WM_COPYDATA block that another process sends to FrmMenu (message 1028); lpData is
    /// the text shown in the log.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;
    }
}
