/*
 * Holds the settings for one new POS server in the nested PosSrvConfig type: service address and
 * port, Redis port and database, a database code, a debug flag, database connection details and
 * the IIS and Windows service names. The outer BWNewPosSvr class has no members of its own and
 * only contains PosSrvConfig. Every value is a string, including the ports and the debug flag, so
 * callers do any numeric or boolean conversion. All properties except IsDebug carry the
 * Column(true) attribute.
 */
namespace MILELOR.SvrMgr.DataUtility
{
    /// <summary>
    /// 新的POS服务器设置
    /// </summary>
    public class BWNewPosSvr
    {
        /// <summary>
        /// Each property is a plain get/set over its backing field with no validation. Null, empty
        /// or non-numeric values pass through unchanged, and every field starts as null.
        /// </summary>
        public class PosSrvConfig
        {
            private string _posSrvAddr;
            /// <summary>
            /// 服务IP地址
            /// </summary>
            [Column(true)]
            public string POSSrvAddr
            {
                get { return _posSrvAddr; }
                set { _posSrvAddr = value; }
            }
            private string _posSrvPort;
            /// <summary>
            /// 服务端口
            /// </summary>
            [Column(true)]
            public string POSSrvPort
            {
                get { return _posSrvPort; }
                set { _posSrvPort = value; }
            }
            /// <summary>
            /// The Redis port is kept apart from POSSrvPort. Both are strings, and neither is
            /// checked for a numeric range, so text such as "abc" is stored as given.
            /// </summary>
            private string _redisPort;
            /// <summary>
            /// REDIS端口
            /// </summary>
            [Column(true)]
            public string RedisPort
            {
                get { return _redisPort; }
                set { _redisPort = value; }
            }
            private string _redisDB;
            /// <summary>
            /// REDIS数据库
            /// </summary>
            [Column(true)]
            public string RedisDB
            {
                get { return _redisDB; }
                set { _redisDB = value; }
            }
            private string _simpleCode;
            /// <summary>
            /// 数据库简码
            /// </summary>
            [Column(true)]
            public string SimpleCode
            {
                get { return _simpleCode; }
                set { _simpleCode = value; }
            }
            /// <summary>
            /// IsDebug is the only property in PosSrvConfig without Column(true), so any code that
            /// selects properties by that attribute will pass over it.
            /// </summary>
            private string _isDebug;
            /// <summary>
            /// 是否调试
            /// </summary>
            public string IsDebug
            {
                get { return _isDebug; }
                set { _isDebug = value; }
            }

            /// <summary>
            /// 数据库IP地址
            /// </summary>
            private string _dbIP;
            [Column(true)]
            public string DBIP
            {
                get { return _dbIP; }
                set { _dbIP = value; }
            }

            /// <summary>
            /// 数据库端口
            /// </summary>
            private string _dbPort;
            [Column(true)]
            public string DBPort
            {
                get { return _dbPort; }
                set { _dbPort = value; }
            }
            private string _dbUser;
            /// <summary>
            /// 数据库用户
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
            /// These three service-name properties share their names with properties of Config. On
            /// Config, the matching properties are plain and carry no Column(true) attribute.
            /// </summary>
            private string _newPosIISServiceName;
            /// <summary>
            /// WEB地址
            /// </summary>
            [Column(true)]
            public string NewPosIISServiceName
            {
                get { return _newPosIISServiceName; }
                set { _newPosIISServiceName = value; }
            }
            private string _newPosWinServiceName;
            /// <summary>
            /// 带调系统接口名称
            /// </summary>
            [Column(true)]
            public string NewPosWinServiceName
            {
                get { return _newPosWinServiceName; }
                set { _newPosWinServiceName = value; }
            }
            private string _newPosWinServiceNameDesc;
            /// <summary>
            /// 服务描述
            /// </summary>
            [Column(true)]
            public string NewPosWinServiceNameDesc
            {
                get { return _newPosWinServiceNameDesc; }
                set { _newPosWinServiceNameDesc = value; }
            }
        }

    }
}
