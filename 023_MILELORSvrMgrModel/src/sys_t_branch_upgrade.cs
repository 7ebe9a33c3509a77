using System;

namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// 分行升级参数设置
    /// </summary>
    public class sys_t_branch_upgrade
    {
        /// <summary>
        /// 分行号
        /// </summary>
        private string m_bRanch_No;

        
        /// <summary>
        /// 保留开始时间
        /// </summary>
        private DateTime m_uptime_begin;
        /// <summary>
        /// 保留截止时间
        /// </summary>
        private DateTime m_uptime_end;


        /// <summary>
        /// 分行号
        /// </summary>
        public string branch_no
        {
            // branch_no may be null; the class does not require it before the window is used.
            get { return m_bRanch_No; }
            set { m_bRanch_No = value; }
        }


        /// <summary>
        /// 保留开始时间
        /// </summary>
        public DateTime uptime_begin
        {
            // DateTime defaults to DateTime.MinValue when unset, so an unset window starts at year
            // 1.
            get { return m_uptime_begin; }
            set { m_uptime_begin = value; }
        }

        /// <summary>
        /// 保留截止时间
        /// </summary>
        public DateTime uptime_end
        {
            // Nothing here checks that uptime_end is later than uptime_begin; a reversed window is
            // stored as given.
            get { return m_uptime_end; }
            set { m_uptime_end = value; }
        }


    }
}
