/*
 * Holds one terminal record: its number, IP, hardware address, name and a display flag, as plain
 * get/set properties with no validation.
 */
namespace MILELOR.V9VIP.DAL.Model
{
	/// <summary>
	/// 实体类ad_t_jh_info 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class ad_t_jh_info
	{
		public ad_t_jh_info()
		{}
        /// <summary>
        /// 机号
        /// </summary>
        private string _jh;
        public string jh
        {
            get { return _jh; }
            set { _jh = value; }
        }
        /// <summary>
        /// 机号IP
        /// </summary>
        private string _ip;
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        /// <summary>
        /// 机号硬件地址
        /// </summary>
        private string _imei;
        public string imei
        {
            get { return _imei; }
            set { _imei = value; }
        }
        /// <summary>
        /// 机号名称
        /// </summary>
        private string _name;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 销售界面是否显示
        /// </summary>
        private string _display_flag = "1";
        /// <summary>
        /// A new instance reads "1" here until it is set, while the other properties start as null.
        /// </summary>
        public string display_flag
        {
            get { return _display_flag; }
            set { _display_flag = value; }
        }

	}
}
