/*
 * Holds database connection settings as six plain strings: SQL name, address, port, login name,
 * password and database name. Each property reads and writes its own field with no checks, so
 * nulls and empty strings pass through unchanged and any parsing, such as of Port, is left to
 * callers.
 */
namespace MILELOR.PB.Model
{
    public class DBInfo
    {
        private string _DB;
        private string _IP;
        private string _Port;
        private string _SA;
        private string _Pwd;
        private string _DBName;

        /// <summary>
        /// SQL名
        /// </summary>
        public string DB { get { return _DB; } set { _DB = value; } }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IP { get { return _IP; } set { _IP = value; } }

        /// <summary>
        /// 端口
        /// </summary>
        public string Port { get { return _Port; } set { _Port = value; } }

        /// <summary>
        /// 登录名
        /// </summary>
        public string SA { get { return _SA; } set { _SA = value; } }

        /// <summary>
        /// 密码
        /// </summary>
        public string Pwd { get { return _Pwd; } set { _Pwd = value; } }

        public string DBName { get { return _DBName; } set{ _DBName = value; } }
    }
}
