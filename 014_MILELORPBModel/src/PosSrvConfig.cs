/*
 * Holds POS service, cache server, database and Windows service settings, keeping each value in a
 * private field exactly as assigned and running it through Utility.DEncrypt.Decrypt in the getter.
 * Values are therefore expected to arrive already encrypted, for example from a configuration
 * source, and every read decrypts afresh with no caching. IsDebug is the one setting returned as
 * stored without decryption.
 */
namespace MILELOR.PB.Model
{
    /// <summary>
    ///  POSService配置实体
    /// </summary>
    public class PosSrvConfig
    {
        /// <summary>
        /// POS服务地址
        /// </summary>
        private string _POSSrvAddr;
        /// <summary>
        /// Like every decrypting property below, the setter stores the text untouched, so a plain
        /// address assigned here would still be passed through Decrypt when read.
        /// </summary>
        public string POSSrvAddr
        {
            get
            {
                // Decryption runs on each access, so repeated reads in a hot path repeat the work.
                return Utility.DEncrypt.Decrypt(_POSSrvAddr);
            }
            set
            {
                _POSSrvAddr = value;
            }
        }
        /// <summary>
        /// POS服务端口
        /// </summary>
        private string _POSSrvPort;
        public string POSSrvPort
        {
            get
            {
                // The port comes back as a string; callers must parse it themselves, and nothing
                // here checks that it is numeric.
                return Utility.DEncrypt.Decrypt(_POSSrvPort);
            }
            set
            {
                _POSSrvPort = value;
            }
        }
        /// <summary>
        /// 缓存服务器简码
        /// </summary>
        private string _SimpleCode;
        public string SimpleCode
        {
            get
            {
                return Utility.DEncrypt.Decrypt(_SimpleCode);
            }
            set
            {
                _SimpleCode = value;
            }
        }
        /// <summary>
        /// 缓存服务器端口
        /// </summary>
        private string _RedisPort;
        public string RedisPort
        {
            get
            {
                // RedisPort and RedisDB are likewise strings left for the caller to convert.
                return Utility.DEncrypt.Decrypt(_RedisPort);
            }
            set
            {
                _RedisPort = value;
            }
        }
        /// <summary>
        /// 缓存服务器DB
        /// </summary>
        private string _RedisDB;
        public string RedisDB
        {
            get
            {
                return Utility.DEncrypt.Decrypt(_RedisDB);
            }
            set
            {
                _RedisDB = value;
            }
        }
        /// <summary>
        /// 服务器IP
        /// </summary>
        private string _DBIP;
        public string DBIP
        {
            get
            {
                return Utility.DEncrypt.Decrypt(_DBIP);
            }
            set
            {
                _DBIP = value;
            }
        }
        /// <summary>
        /// 端口
        /// </summary>
        private string _DBPort;
        public string DBPort
        {
            get
            {
                return Utility.DEncrypt.Decrypt(_DBPort);
            }
            set
            {
                _DBPort = value;
            }
        }
        /// <summary>
        /// 数据库用户名
        /// </summary>
        private string _DBUser;
        public string DBUser
        {
            get
            {
                return Utility.DEncrypt.Decrypt(_DBUser);
            }
            set
            {
                _DBUser = value;
            }
        }
        /// <summary>
        /// 数据库密码
        /// </summary>
        private string _DBPwd;
        /// <summary>
        /// The password stays in its assigned form in the field; the decrypted form exists only in
        /// the value each getter call returns.
        /// </summary>
        public string DBPwd
        {
            get
            {
                return Utility.DEncrypt.Decrypt(_DBPwd);
            }
            set
            {
                _DBPwd = value;
            }
        }
        /// <summary>
        /// 门店父服务名称
        /// </summary>
        private string _NewPosWinServiceName;
        public string NewPosWinServiceName
        {
            get {
                // Name and description of the parent Windows service follow the same
                // store-as-assigned, decrypt-on-read pattern.
                return Utility.DEncrypt.Decrypt(_NewPosWinServiceName);
            }
            set
            {
                _NewPosWinServiceName = value;
            }
        }
        /// <summary>
        /// 门店父服务文字描述
        /// </summary>
        private string _NewPosWinServiceNameDesc;
        public string NewPosWinServiceNameDesc
        {
            get
            {
                return Utility.DEncrypt.Decrypt(_NewPosWinServiceNameDesc);
            }
            set
            {
                _NewPosWinServiceNameDesc = value;
            }
        }
        /// <summary>
        /// 调试模式
        /// </summary>
        public string IsDebug { get; set; }
    }
}
