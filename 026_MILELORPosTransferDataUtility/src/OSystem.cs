/*
 * Classifies the running Windows version by calling GetVersionEx from Kernel32 and mapping its
 * platform id, major and minor numbers onto OSName values. GetVersion sizes an OSVERSIONINFO and
 * passes it by reference so the native call fills it, then branches first on NT versus older
 * platforms. Unrecognised versions and a failed call both fall back to Wind7. UNKNOWN is returned
 * only for a non-NT 4.x with an unlisted minor number.
 */
using System;
using System.Runtime.InteropServices;

namespace MILELOR.PosTransfer.DataUtility
{
    public class OSystem
    {
        #region Win32API
        /// <summary>
        /// 获取系统版本类型
        /// </summary>
        public const Int32 VER_PLATFORM_WIN32_NT = 2;

        //得到操作系统的类型
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        public static extern bool GetVersionEx(ref OSVERSIONINFO osvi);
        /// <summary>
        /// 获取操作系统类型 
        /// </summary>
        /// <returns></returns>
        public static OSName GetVersion()
        {
            OSVERSIONINFO osvi = new OSVERSIONINFO();
            OSName osinfo = OSName.UNKNOWN;
            // dwOSVersionInfoSize must hold the struct's marshalled size before the call; without
            // it GetVersionEx does not fill the structure.
            osvi.dwOSVersionInfoSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(osvi);
            if (GetVersionEx(ref osvi))   //判断系统的操作系统入口并返回，调用dll包中的GetVersionEx方法
            {
                if (osvi.dwPlatformId == VER_PLATFORM_WIN32_NT)    //如果操作系统大于等于NT
                {
                    switch (osvi.dwMajorVersion)   //94年的Nt是3 95年为4
                    {
                        case 3:
                            osinfo = OSName.WinNT3;       //Windows NT 3
                            break;
                        case 4:
                            osinfo = OSName.WinNT4;        //Windows NT 4
                            break;
                        // Major 5 maps minor 0, 1 and 2 to Win2000, WinXP and Win2003; any higher
                        // minor falls to Wind7.
                        case 5:
                            switch (osvi.dwMinorVersion)//用minor接着分析看是xp还是2000。这 个应该与server2003不能搞混
                            {
                                case 0:
                                    osinfo = OSName.Win2000;       //Windows 2000
                                    break;
                                case 1:
                                    osinfo = OSName.WinXP;        //Windows XP
                                    break;
                                case 2:
                                    osinfo = OSName.Win2003;      //Windows Server 2003
                                    break;
                                default:
                                    osinfo = OSName.Wind7;
                                    break;
                            }
                            break;
                        // Versions 6.0 and 6.1 map to Wind7, and 6.2 and later 6.x versions map to
                        // Wind8.
                        case 6:
                            osinfo = (osvi.dwMinorVersion >= 2) ? OSName.Wind8 : OSName.Wind7;
                            break;
                        // Major 7 maps to Wind8, majors 8 and 10 to Wind10, and every other
                        // unlisted major, including 9, to Wind7.
                        case 7:
                            osinfo = OSName.Wind8;
                            break;
                        case 8:
                            osinfo = OSName.Wind10;
                            break;
                        case 10:
                            osinfo = OSName.Wind10;
                            break;
                        default:
                            osinfo = OSName.Wind7;
                            break;
                    }
                }
                else  //否则操作系统版本不确定，但可以确定是旧版Windows
                {
                    if (osvi.dwMajorVersion == 4)   //win95,98,ME都是4
                    {
                        switch (osvi.dwMinorVersion)  //次版本决定95(0),98(10),ME(90)
                        {
                            case 0:
                                osinfo = OSName.Win95;   //Windows 95
                                break;
                            case 10:
                                osinfo = OSName.Win98;   //Windows 98
                                break;
                            case 90:
                                osinfo = OSName.WinME;   //Windows ME
                                break;
                            default:
                                osinfo = OSName.UNKNOWN;
                                break;
                        }
                    }
                    else
                    {
                        // A non-NT platform with a major version other than 4 is reported as
                        // Wind7.
                        osinfo = OSName.Wind7;
                    }
                }
            }
            else  //由于调用本方法dll错误
            {

                // A failed GetVersionEx call is not reported as an error; it is treated as Wind7.
                osinfo = OSName.Wind7;
            }

            return osinfo;
        }
        #endregion End Win32API
    }
}

namespace MILELOR.PosTransfer.DataUtility
{
    /// <summary>
    /// Win32 OSVERSIONINFO, filled by GetVersionEx.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct OSVERSIONINFO
    {
        /// <summary>
        /// LayoutKind.Sequential keeps these fields in declaration order, which must match the
        /// native structure; reordering them would misplace every value GetVersionEx writes.
        /// </summary>
        public uint dwOSVersionInfoSize;
        public uint dwMajorVersion;
        public uint dwMinorVersion;
        public uint dwBuildNumber;
        public uint dwPlatformId;
        /// <summary>
        /// Marshalled as an inline 128-character buffer, and that buffer is part of the size
        /// Marshal.SizeOf reports for dwOSVersionInfoSize.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szCSDVersion;
    }
}
