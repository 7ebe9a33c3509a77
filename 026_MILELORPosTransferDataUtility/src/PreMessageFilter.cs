using System;
using System.Drawing;
using System.Windows.Forms;

namespace MILELOR.PosTransfer.DataUtility
{
    /// <summary>
    /// OS Name
    /// </summary>
    public enum OSName
    {
        UNKNOWN = 0,
        Win95 = 1,
        Win98 = 2,
        WinME = 3,
        WinNT3 = 4,
        WinNT4 = 5,
        Win2000 = 6,
        WinXP = 7,
        Win2003 = 8,
        Wind7 = 9,
        Wind8 = 10,
        Wind10 = 11
    }

    /// <summary>
    /// 矩形结构体
    /// </summary>
    public struct HRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// Point自定义结构
    /// </summary>
    public struct HPoint
    {
        public int X;
        public int Y;
    }

    /// <summary>
    /// Message自定义结构
    /// </summary>
    public struct Msg
    {
        public IntPtr hWnd;
        public uint msg;
        public IntPtr wParam;
        public IntPtr lParam;
        public uint time;
        public Point p;
    }

    /// <summary>
    /// 系统类型
    /// </summary>
    public enum SYSVER
    {
        UNKNOWN,
        BWERP,
        BWV10,
        // sys_t_system columns var_id/var_value (V1, front-end POS) or sys_var_id/sys_var_value (V2, head office)
        V1 = BWERP,
        POS = BWERP,
        V2 = BWV10,
        POSHQ = BWV10
    }

    /// <summary>
    /// 门店连接模式
    /// </summary>
    public enum SvrConType
    {
        /// <summary>直连</summary>
        DIRECT,

        /// <summary>POS机连接</summary>
        POS,

        // Through the POS web service (POS服务器方式)
        Kernel = POS,
        WinSvr = POS,
        InCenter = POS
    }

    /// <summary>
    /// 服务启动类型枚举
    /// </summary>
    public enum StartType
    {
        Unknown, Up, Down, DownAll, Auto,
        Test,
        AutoStart = Auto,
        NetAutoStart = Auto
    }



    /// <summary>
    /// 加密解密模式;
    /// 0: 加密
    /// 1: 解密
    /// </summary>
    internal enum TDesMode
    {
        dmEncry,
        dmDecry
    }
}
