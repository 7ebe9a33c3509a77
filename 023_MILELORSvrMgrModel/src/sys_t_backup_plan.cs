/*
 * Serializable description of one scheduled backup: when it runs and where its files go. plan_type
 * selects the schedule form, week or day gives the run point and time gives the time of day, all
 * kept as unchecked strings. bak_prefix and bak_filePath name the output files, and del_day sets
 * the age limit for removing old backups.
 */
using System;

namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// sys_t_backup_plan:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class sys_t_backup_plan
    {
        private string _plan_type;
        private string _week;
        private string _day;
        private string _time;
        private string _bak_prefix;
        private string _bak_filepath;
        /// <summary>
        /// Starts at 0, matching the int default, so an unset plan carries 0 rather than null.
        /// </summary>
        private int _del_day=0;

        public sys_t_backup_plan()
        { }

        /// <summary>
        /// 计划类型(W,D)
        /// </summary>
        public string plan_type
        {
            get { return _plan_type; }
            set { _plan_type = value; }
        }

        /// <summary>
        /// 执行的星期几
        /// </summary>
        public string week
        {
            get { return _week; }
            set { _week = value; }
        }

        /// <summary>
        /// 执行的日几号
        /// </summary>
        public string day
        {
            get { return _day; }
            set { _day = value; }
        }

        /// <summary>
        /// 执行时间
        /// </summary>
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// 文件前缀
        /// </summary>
        public string bak_prefix
        {
            get { return _bak_prefix; }
            set { _bak_prefix = value; }
        }

        /// <summary>
        /// 备份文件路径
        /// </summary>
        public string bak_filePath
        {
            get { return _bak_filepath; }
            set { _bak_filepath = value; }
        }

        /// <summary>
        /// 删除几天前的备份数据
        /// </summary>
        public int del_day
        {
            get { return _del_day; }
            set { _del_day = value; }
        }

    }
}
