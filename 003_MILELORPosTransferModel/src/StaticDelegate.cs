/*
 * Process-wide shared state, with no instances needed. It has three delegate slots for sending log
 * lines, wait messages and progress values, plus static settings for the branch, the terminal and
 * the transfer permissions. Every member is static, so any assignment is seen by all code in the
 * process, and nothing here synchronizes access.
 */
namespace MILELOR.PosTransfer.Model {
    /// <summary>
    /// 委托类
    /// </summary>
    public class StaticDelegate {
        public delegate void ShowLog(bool iState, string text);
        public delegate void ShowWait(string text);
        public delegate void RefreshProgressBar(int SpeedOfProgress);

        /// <summary>
        /// These are public fields that start null. A caller must assign a handler or check for
        /// null before invoking one. Using = replaces any earlier handler, while += chains several.
        /// </summary>
        public static ShowLog _ShowLog;
        public static ShowWait _ShowWait;
        public static RefreshProgressBar _RefreshProgressBar;

        private static string _Is_OEMFlag;
        /// <summary>
        /// 省份标识
        /// </summary>
        public static string  Is_OEMFlag {
            get { return _Is_OEMFlag; }
            set { _Is_OEMFlag = value; }
        }

        private static string _branch_no;
        /// <summary>
        /// 加盟店
        /// </summary>
        public static string branch_no {
            get { return _branch_no; }
            set { _branch_no = value; }
        }

        private static string _jh;
        /// <summary>
        /// 客户机号
        /// </summary>
        public static string jh {
            get { return _jh; }
            set { _jh = value; }
        }

        /// <summary>
        /// Both day flags start false, so transfer of today's and yesterday's data stays off until
        /// something sets them.
        /// </summary>
        private static bool _IsTransToday = false;
        /// <summary>
        /// 是否允许传输当天数据
        /// </summary>
        public static bool IsTransToday {
            get { return _IsTransToday; }
            set { _IsTransToday = value; }
        }

        private static bool _IsTransYesterday = false;
        /// <summary>
        /// 是否允许传输昨天数据
        /// </summary>
        public static bool IsTransYesterday {
            get { return _IsTransYesterday; }
            set { _IsTransYesterday = value; }
        }

        /// <summary>
        /// Holds the bool default, false, until assigned.
        /// </summary>
        private static bool _IsNetwork;
        /// <summary>
        /// 网络连接情况
        /// </summary>
        public static bool IsNetwork {
            get { return _IsNetwork; }
            set { _IsNetwork = value; }
        }
       
        private static bool _IsDatabaseValidation = false;
        /// <summary>
        /// 当配置中数据源IP不在本机 且 使用集成验证 时,做为前台库新建的出库
        /// %数据源不能使用'.'
        /// </summary>
        public static bool IsDatabaseValidation {
            get { return _IsDatabaseValidation; }
            set { _IsDatabaseValidation = value; }
        }

    }
}
