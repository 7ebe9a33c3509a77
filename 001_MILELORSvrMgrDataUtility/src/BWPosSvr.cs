/*
 * Holds the settings for an older POS server in the nested Config type: server IP, IIS port,
 * database address, name and credentials, and a key used for encryption. Every value is a string
 * with a plain get/set and the Column(true) attribute, and all start as null. The outer BWPosSvr
 * has no members of its own.
 */
namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// The nested Config shares its name with the top-level Config class in the same namespace.
    /// Outside BWPosSvr it has to be written as BWPosSvr.Config to reach this type rather than the
    /// top-level one.
    /// </summary>
    public class BWPosSvr
    {
        /// <summary>
        /// POS服务器设置
        /// </summary>
        public class Config
        {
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
            private string _host;
            /// <summary>
            /// IIS端口号
            /// </summary>
            [Column(true)]
            public string Host
            {
                get { return _host; }
                set { _host = value; }
            }
            private string _dbAddress;
            /// <summary>
            /// 数据库地址
            /// </summary>
            [Column(true)]
            public string DBAddress
            {
                get { return _dbAddress; }
                set { _dbAddress = value; }
            }
            private string _database;
            /// <summary>
            /// 数据库名
            /// </summary>
            [Column(true)]
            public string Database
            {
                get { return _database; }
                set { _database = value; }
            }
            private string _dbUser;
            /// <summary>
            /// 数据库用户名
            /// </summary>
            [Column(true)]
            public string DBUser
            {
                get { return _dbUser; }
                set { _dbUser = value; }
            }
            private string _dbPwd;
            /// <summary>
            /// 数据库密码
            /// </summary>
            [Column(true)]
            public string DBPwd
            {
                get { return _dbPwd; }
                set { _dbPwd = value; }
            }
            /// <summary>
            /// Key is stored exactly as assigned. Nothing here checks its length or format, and it
            /// starts as null until set.
            /// </summary>
            private string _key;
            /// <summary>
            /// 用于加密的key
            /// </summary>
            [Column(true)]
            public string Key
            {
                get { return _key; }
                set { _key = value; }
            }
        }
    }

}
