using System;
using System.Runtime.InteropServices;

namespace MILELOR.PosTransfer.Client
{
    /// <summary>
    /// The WM_COPYDATA block exchanged with the till front end (FrmMenu): lpData holds the command
    /// ("up", "down", "pdup", "order", "netstate:...", "exitapp") or the reply text.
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
