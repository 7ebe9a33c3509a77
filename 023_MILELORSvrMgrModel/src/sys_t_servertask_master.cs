/*
 * Represents one scheduled server task. It holds the task's identity, command, a timing-mode
 * string, an interval, nine weekday ints numbered 2 to 10, ten optional times numbered 1 to 10,
 * the next run time, a status and four notification settings. Every property is a plain get and
 * set over its own field, with no checks and no links between fields. The ints default to 0, while
 * the DateTime? members default to null, so only the time values can show that they are absent.
 */
using System;
namespace MILELOR.SvrMgr.Model
{
    /// <summary>
    /// sys_t_server_task:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class sys_t_servertask_master
    {
        /// <summary>
        /// An empty public constructor that leaves every field at its default.
        /// </summary>
        public sys_t_servertask_master()
        { }
        #region Model
        /// <summary>
        /// These private fields are what [Serializable] writes, so renaming or removing one changes
        /// the serialized format.
        /// </summary>
        private int _task_id;
        private string _task_name;
        private string _task_memo;
        private string _task_type;
        private string _task_cmd;
        private string _task_timeflag;
        /// <summary>
        /// A plain int with no check, so 0 or a negative number is stored as given.
        /// </summary>
        private int _task_interval;
        private int _task_weekday2;
        private int _task_weekday3;
        private int _task_weekday4;
        private int _task_weekday5;
        private int _task_weekday6;
        private int _task_weekday7;
        private int _task_weekday8;
        private int _task_weekday9;
        private int _task_weekday10;
        private DateTime? _task_time1;
        private DateTime? _task_time2;
        private DateTime? _task_time3;
        private DateTime? _task_time4;
        private DateTime? _task_time5;
        private DateTime? _task_time6;
        private DateTime? _task_time7;
        private DateTime? _task_time8;
        private DateTime? _task_time9;
        private DateTime? _task_time10;
        private DateTime? _task_nexttime;
        private string _task_status;

        /// <summary>
        /// auto_increment
        /// </summary>
        public int task_id
        {
            set { _task_id = value; }
            get { return _task_id; }
        }

        public string task_name
        {
            set { _task_name = value; }
            get { return _task_name; }
        }
        public string task_memo
        {
            set { _task_memo = value; }
            get { return _task_memo; }
        }
        /// <summary>
        /// 1SIMPSON2CMD
        /// </summary>
        public string task_type
        {
            set { _task_type = value; }
            get { return _task_type; }
        }
        public string task_cmd
        {
            set { _task_cmd = value; }
            get { return _task_cmd; }
        }
        /// <summary>
        /// INTERVALWEEKDAYDAYREPEATWEEKLY
        /// </summary>
        public string task_timeflag
        {
            set { _task_timeflag = value; }
            get { return _task_timeflag; }
        }
        /// <summary>
        /// 60秒为单位
        /// </summary>
        public int task_interval
        {
            set { _task_interval = value; }
            get { return _task_interval; }
        }
        /// <summary>
        /// The weekday properties start at suffix 2 and end at 10, and no task_weekday1 exists, so
        /// loops over them must use indices 2 through 10.
        /// </summary>
        public int task_weekday2
        {
            set { _task_weekday2 = value; }
            get { return _task_weekday2; }
        }
        public int task_weekday3
        {
            set { _task_weekday3 = value; }
            get { return _task_weekday3; }
        }
        public int task_weekday4
        {
            set { _task_weekday4 = value; }
            get { return _task_weekday4; }
        }
        public int task_weekday5
        {
            set { _task_weekday5 = value; }
            get { return _task_weekday5; }
        }
        public int task_weekday6
        {
            set { _task_weekday6 = value; }
            get { return _task_weekday6; }
        }
        public int task_weekday7
        {
            set { _task_weekday7 = value; }
            get { return _task_weekday7; }
        }
        public int task_weekday8
        {
            set { _task_weekday8 = value; }
            get { return _task_weekday8; }
        }
        public int task_weekday9
        {
            set { _task_weekday9 = value; }
            get { return _task_weekday9; }
        }
        public int task_weekday10
        {
            set { _task_weekday10 = value; }
            get { return _task_weekday10; }
        }
        /// <summary>
        /// task_time1 through task_time10 cover indices 1 to 10, which differs from the 2 to 10
        /// range of the weekday properties.
        /// </summary>
        public DateTime? task_time1
        {
            set { _task_time1 = value; }
            get { return _task_time1; }
        }
        public DateTime? task_time2
        {
            set { _task_time2 = value; }
            get { return _task_time2; }
        }
        public DateTime? task_time3
        {
            set { _task_time3 = value; }
            get { return _task_time3; }
        }
        public DateTime? task_time4
        {
            set { _task_time4 = value; }
            get { return _task_time4; }
        }
        public DateTime? task_time5
        {
            set { _task_time5 = value; }
            get { return _task_time5; }
        }
        public DateTime? task_time6
        {
            set { _task_time6 = value; }
            get { return _task_time6; }
        }
        public DateTime? task_time7
        {
            set { _task_time7 = value; }
            get { return _task_time7; }
        }
        public DateTime? task_time8
        {
            set { _task_time8 = value; }
            get { return _task_time8; }
        }
        public DateTime? task_time9
        {
            set { _task_time9 = value; }
            get { return _task_time9; }
        }
        public DateTime? task_time10
        {
            set { _task_time10 = value; }
            get { return _task_time10; }
        }
        /// <summary>
        /// Nullable, and nothing here computes it from the interval or the times, so it changes
        /// only when a caller assigns it.
        /// </summary>
        public DateTime? task_nexttime
        {
            set { _task_nexttime = value; }
            get { return _task_nexttime; }
        }
        /// <summary>
        /// String is the same type as string. The setter stores the value as given, with no check
        /// against any list of states.
        /// </summary>
        public String task_status
        {
            set
            {
                _task_status = value;
            }
            get
            {
                return _task_status;
            }
        }

        /// <summary>
        /// Declared after the main field block, but still a private field that gets serialized
        /// along with the others.
        /// </summary>
        private int _task_execpass_notify;
        public int task_ExecPass_Notify
        {
            set { _task_execpass_notify = value; }
            get { return _task_execpass_notify; }
        }

        private int _task_execfail_notify;
        public int task_ExecFail_Notify
        {
            set { _task_execfail_notify = value; }
            get { return _task_execfail_notify; }
        }

        /// <summary>
        /// An int that defaults to 0. No values for it are defined here.
        /// </summary>
        private int _task_notify_usertype;
        public int task_Notify_UserType
        {
            set { _task_notify_usertype = value; }
            get { return _task_notify_usertype; }
        }

        /// <summary>
        /// A single string, so any list of several users inside it has to be split by the reader.
        /// </summary>
        private String _task_notify_users;
        public String task_notify_Users
        {
            set { _task_notify_users = value; }
            get { return _task_notify_users; }
        }
        #endregion Model

    }
}
