/*
 * Holds the settings for reaching one SQL Server database and its host as seven string properties,
 * each a plain read/write pass-through to its private backing field with no validation, trimming
 * or defaulting, so an unset property reads as null.
 */
namespace MILELOR.V9VIP.DataUtility
{
    /// <summary>
    /// 服务器信息
    /// </summary>
    public class BwVipServer
    {
        private string local_Server;
        /// <summary>
        /// SqlSever 服务器
        /// </summary>
        public string Server
        {
            get { return local_Server; }
            set { local_Server = value; }
        }

        private string local_UserName;
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return local_UserName; }
            set { local_UserName = value; }
        }

        private string local_Database;
        /// <summary>
        /// 数据库名称
        /// </summary>
        public string Database
        {
            get { return local_Database; }
            set { local_Database = value; }
        }

        /// <summary>
        /// Password and Key are stored exactly as assigned; nothing in this class derives, checks
        /// or combines them with the other settings.
        /// </summary>
        private string local_Password;
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return local_Password; }
            set { local_Password = value; }
        }

        private string local_Key;

        /// <summary>
        /// 密钥
        /// </summary>
        public string Key
        {
            get { return local_Key; }
            set { local_Key = value; }
        }

        /// <summary>
        /// IPAddress and Host are independent values; setting one never updates or checks the
        /// other.
        /// </summary>
        private string local_IPAddress;

        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress
        {
            get { return local_IPAddress; }
            set { local_IPAddress = value; }
        }


        private string local_Host;

        /// <summary>
        /// 主机名称
        /// </summary>
        public string Host
        {
            get { return local_Host; }
            set { local_Host = value; }
        }
    }
}
