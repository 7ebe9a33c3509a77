/*
 * Holds connection and scheduling settings as plain properties, plus a list of local database path
 * entries whose type is defined in a second namespace at the end of the file. Four connection
 * properties (DBAddress, Database, DBUser, DBPwd) carry Column(true) and the rest carry
 * Column(false). ConType and NetTime start with set values through backing fields, and every other
 * property starts at its type's default.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.PosTransfer.Model
{
    public class Config
    {
        #region 变量
        /// <summary>
        /// Backing field, so a new Config reports SvrConType.DIRECT before anything assigns
        /// ConType.
        /// </summary>
        private SvrConType _conType = SvrConType.DIRECT;
        /// <summary>
        /// NetTime starts at 1 rather than 0 when it is never set.
        /// </summary>
        private decimal _netTime = 1;
        #endregion

        [Column(false)]
        public string SupAddress { get; set; }

        [Column(true)]
        public string DBAddress { get; set; }

        [Column(true)]
        public string Database { get; set; }

        [Column(true)]
        public string DBUser { get; set; }

        [Column(true)]
        public string DBPwd { get; set; }

        [Column(false)]
        public string DBHost { get; set; }

        [Column(false)]
        public string AutoUri { get; set; }

        [Column(false)]
        public SvrConType ConType { get { return _conType; } set { _conType = value; } }

        [Column(false)]
        public decimal TransUpTime { get; set; }

        [Column(false)]
        public decimal NetTime { get { return _netTime; } set { _netTime = value; } }

        #region 废弃参数
        /// <summary>
        /// POS上传时间
        /// </summary>
        [Column(false)]
        public decimal TransPosTime { get; set; }
        /// <summary>
        /// 会员上传时间
        /// </summary>
        [Column(false)]
        public decimal TransVipTime { get; set; }
        /// <summary>
        /// 今日任务
        /// </summary>
        [Column(false)]
        public bool IsTransToday { get; set; }
        /// <summary>
        /// 历史任务
        /// </summary>
        [Column(false)]
        public bool IsTransYesterday { get; set; }
        [Column(false)]
        public DateTime TransTodayTime { get; set; }
        [Column(false)]
        public DateTime TransYesterdayTime { get; set; }
        #endregion

        /// <summary>
        /// 数据保留天数
        /// </summary>
        [Column(false)]
        public decimal DelDay { get; set; }
        /// <summary>
        /// 日志监控
        /// </summary>
        [Column(false)]
        public string Log { get; set; }

        /// <summary>
        /// Needs the global:: prefix because a bare Config here would resolve to the enclosing
        /// Model.Config class, not the DataUtility.Config namespace; stays null until assigned.
        /// </summary>
        [Column(false)]
        public List<global::MILELOR.PosTransfer.DataUtility.Config.LocalDB> LocalCon { get; set; }
    }
}

namespace MILELOR.PosTransfer.DataUtility.Config
{
    /// <summary>
    /// One local database entry, holding only its path string.
    /// </summary>
    public class LocalDB
    {
        public string LocalPathStr { get; set; }
    }
}
