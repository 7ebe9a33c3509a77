/*
 * Holds the connection settings for the file data interface: a key, a server, a database with its
 * user name and password, and a log path. All six properties are strings with plain get/set and
 * the Column(true) attribute, so values arrive unchecked and default to null.
 */
namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 数据接口-文件
    /// </summary>
    public class BwFileServer
    {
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
        /// <summary>
        /// Log is only a path string. Nothing here checks that the path exists or creates it.
        /// </summary>
        private string _log;
        /// <summary>
        /// 日志路径
        /// </summary>
        [Column(true)]
        public string Log
        {
            get { return _log; }
            set { _log = value; }
        }
    }

}
