/*
 * Holds the settings for the VIP server: database server, user name, database, password, key, and
 * the server's IP address and port. All seven properties are plain strings with Column(true) and
 * no validation, and each starts as null.
 */
namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// Has the same members as BwFileServer apart from Log, and adds IPAddress and Host.
    /// </summary>
    public class BwVipServer
    {
        private string _server;
        /// <summary>
        /// 服务
        /// </summary>
        [Column(true)]
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }
        private string _userName;
        /// <summary>
        /// 用户名
        /// </summary>
        [Column(true)]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private string _database;
        /// <summary>
        /// 数据库
        /// </summary>
        [Column(true)]
        public string Database
        {
            get { return _database; }
            set { _database = value; }
        }
        private string _password;
        /// <summary>
        /// 密码
        /// </summary>
        [Column(true)]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        private string _key;
        /// <summary>
        /// KEY
        /// </summary>
        [Column(true)]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        private string _ipAddress;
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        [Column(true)]
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }
        /// <summary>
        /// Host holds the port as a string, per its comment, so numeric use needs parsing by the
        /// caller. BWPosSvr.Config also names its port property Host.
        /// </summary>
        private string _host;
        /// <summary>
        /// 端口号
        /// </summary>
        [Column(true)]
        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }
    }
}
