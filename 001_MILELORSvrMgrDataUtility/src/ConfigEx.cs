/*
 * Holds the extended settings: the configuration server address, encryption switch and keys,
 * ports, database connection details, third-party agent fields and new POS endpoint data. The
 * ports cover the dongle, file, POS, interface, upgrade, chat and RDA services. These numeric
 * ports are decimal and carry defaults set on their fields, while every string field starts as
 * null except _sEncrypt. Only Encrypt, FileKey, VipKey, PosKey and DBPwd carry Column(true). Both
 * the VIP and POS site creation modes are WebsiteCreateType values that start at Manually.
 */
namespace MILELOR.SvrMgr.DataUtility
{
    public class ConfigEx
    {
        /// <summary>
        /// The dongle port defaults to 6000 here, whereas Config.DogPort starts at 0. No range
        /// check is applied on set.
        /// </summary>
        private decimal dogPort = 6000;//加密狗端口号
        /// <summary>
        /// 获得配置服务器地址
        /// </summary>
        private string _autoUri;
        public string AutoUri
        {
            get { return _autoUri; }
            set { _autoUri = value; }
        }

        /// <summary>
        /// isEncrypt defaults to false. This class never reads it, so Encrypt keeps its value
        /// whatever isEncrypt holds.
        /// </summary>
        private bool _isEncrypt;
        /// <summary>
        /// 是否加密
        /// </summary>
        public bool isEncrypt
        {
            get { return _isEncrypt; }
            set { _isEncrypt = value; }
        }


        //加密key
        private string _sEncrypt = "YOUR_ENCRYPT_KEY";
        /// <summary>
        /// _sEncrypt is the only string field with a preset value. Assigning null replaces the
        /// preset, because the setter does not fall back to it.
        /// </summary>
        [Column(true)]
        public string Encrypt
        {
            get { return _sEncrypt; }
            set { _sEncrypt = value; }
        }

        /// <summary>
        /// 加密狗端口号
        /// </summary>
        public decimal DogPort
        {
            get { return dogPort; }
            set { dogPort = value; }
        }


        /// <summary>
        /// 文件地址
        /// </summary>
        private string _fileAddr;
        public string FileAddr
        {
            get { return _fileAddr; }
            set { _fileAddr = value; }
        }

        /// <summary>
        /// 文件key
        /// </summary>
        private string _fileKey;
        [Column(true)]
        public string FileKey
        {
            get { return _fileKey; }
            set { _fileKey = value; }
        }

        /// <summary>
        /// 文件地址是否自动创建
        /// </summary>
        private bool _fileCreate;
        /// <summary>
        /// FileCreate defaults to false until set.
        /// </summary>
        public bool FileCreate
        {
            get { return _fileCreate; }
            set { _fileCreate = value; }
        }

        /// <summary>
        /// The file port defaults to 8805. As with the other decimal ports, code that converts it
        /// to an integer must handle fractional or out-of-range values.
        /// </summary>
        decimal filePort = 8805;
        /// <summary>
        /// 文件端口
        /// </summary>
        public decimal FilePort
        {
            get { return filePort; }
            set { filePort = value; }
        }

        /// <summary>
        /// VIPkey
        /// </summary>
        private string _vipKey;
        [Column(true)]
        public string VipKey
        {
            get { return _vipKey; }
            set { _vipKey = value; }
        }
        /// <summary>
        /// POSKEY
        /// </summary>
        private string _posKey;
        [Column(true)]
        public string PosKey
        {
            get { return _posKey; }
            set { _posKey = value; }
        }
        /// <summary>
        /// POSKEY1
        /// </summary>
        private string _posKey1;
        /// <summary>
        /// PosKey1 lacks the Column(true) attribute that PosKey carries, so code that selects
        /// properties by that attribute treats the two keys differently.
        /// </summary>
        public string PosKey1
        {
            get { return _posKey1; }
            set { _posKey1 = value; }
        }

        /// <summary>
        /// The VIP creation mode starts at WebsiteCreateType.Manually. _posCreateType below starts
        /// at the same value.
        /// </summary>
        private WebsiteCreateType _vipCreateType = WebsiteCreateType.Manually;
        /// <summary>
        /// VIP网点生成方式 0手动1自动
        /// </summary>
        public WebsiteCreateType VIPCreateType
        {
            get { return _vipCreateType; }
            set { _vipCreateType = value; }
        }

        /// <summary>
        /// POS端服务器地址
        /// </summary>
        private string _posAddr;
        public string PosAddr
        {
            get { return _posAddr; }
            set { _posAddr = value; }
        }

        /// <summary>
        /// The POS port defaults to 8810 here, while ConfigCutSer.PosPort starts at 0.
        /// </summary>
        private decimal _posPort = 8810;
        /// <summary>
        /// POS端口
        /// </summary>
        public decimal PosPort
        {
            get { return _posPort; }
            set { _posPort = value; }
        }

        private WebsiteCreateType _posCreateType = WebsiteCreateType.Manually;
        /// <summary>
        /// POS端网点生成方式 0手动1自动
        /// </summary>
        public WebsiteCreateType PosCreateType
        {
            get { return _posCreateType; }
            set { _posCreateType = value; }
        }

        /// <summary>
        /// VIP外网地址 更换服务器IP配置项
        /// </summary>
        private string _vipExAddr;
        /// <summary>
        /// VipExAddr and VipInAddr are independent strings. Nothing here derives one from the other
        /// or checks that they differ.
        /// </summary>
        public string VipExAddr
        {
            get { return _vipExAddr; }
            set { _vipExAddr = value; }
        }

        /// <summary>
        /// VIP内网地址 更换服务器IP无需修改该项
        /// </summary>
        private string _vipInAddr;
        public string VipInAddr
        {
            get { return _vipInAddr; }
            set { _vipInAddr = value; }
        }


        #region 数据库信息
        /// <summary>
        /// 数据库地址
        /// </summary>
        private string _dbAddress;
        public string DBAddress
        {
            get { return _dbAddress; }
            set { _dbAddress = value; }
        }

        private string _database;
        /// <summary>
        /// 数据库名
        /// </summary>
        public string Database
        {
            get { return _database; }
            set { _database = value; }
        }

        private string _dbUser;
        /// <summary>
        /// 数据库用户
        /// </summary>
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
        /// DBHost is separate from DBAddress, and this class never combines the two.
        /// </summary>
        private string _dbHost;
        /// <summary>
        /// 数据库Host地址
        /// </summary>
        public string DBHost
        {
            get { return _dbHost; }
            set { _dbHost = value; }
        }



        #endregion


        #region 数据接口
        /// <summary>
        /// 服务器地址
        /// </summary>
        private string _serviceAddr;
        public string ServiceAddr
        {
            get { return _serviceAddr; }
            set { _serviceAddr = value; }
        }
        private string _serviceAddr2;
        /// <summary>
        /// 新服务器地址
        /// </summary>
        public string ServiceAddr2
        {
            get { return _serviceAddr2; }
            set { _serviceAddr2 = value; }
        }
        private bool _smsEnabled;
        /// <summary>
        /// 是否开启短信
        /// </summary>
        public bool SmsEnabled
        {
            get { return _smsEnabled; }
            set { _smsEnabled = value; }
        }
        /// <summary>
        /// ServicePort defaults to 8801 and ServicePort2 to 8811. They sit beside ServiceAddr and
        /// ServiceAddr2, but nothing here links a port to an address.
        /// </summary>
        private decimal servicePort = 8801;
        /// <summary>
        /// 接口端口号
        /// </summary>
        public decimal ServicePort
        {
            get { return servicePort; }
            set { servicePort = value; }
        }
        private decimal servicePort2 = 8811;
        /// <summary>
        /// 接口端口号
        /// </summary>
        public decimal ServicePort2
        {
            get { return servicePort2; }
            set { servicePort2 = value; }
        }
        decimal upgradePort = 9014;
        /// <summary>
        /// 升级服务端口
        /// </summary>
        public decimal UpgradePort
        {
            get { return upgradePort; }
            set { upgradePort = value; }
        }

        #endregion


        #region 配置项

        /// <summary>
        /// The chat port defaults to 8807.
        /// </summary>
        decimal chatPort = 8807;
        /// <summary>
        /// 聊天存储端口
        /// </summary>
        public decimal ChatPort
        {
            get { return chatPort; }
            set { chatPort = value; }
        }
        /// <summary>
        /// DebugLog defaults to false.
        /// </summary>
        private bool _debugLog;
        /// <summary>
        /// 是否开启调试(即打开消息对话框)
        /// </summary>
        public bool DebugLog
        {
            get { return _debugLog; }
            set { _debugLog = value; }
        }

        /// <summary>
        /// 账号个数上限(/默认)
        /// </summary>
        private string _accountLimit;
        /// <summary>
        /// AccountLimit is a string, so a value such as "10" needs parsing before any comparison.
        /// Null or non-numeric text passes through unchanged.
        /// </summary>
        public string AccountLimit
        {
            get { return _accountLimit; }
            set { _accountLimit = value; }
        }

        /// <summary>
        /// 配置文件存储路径
        /// </summary>
        private string _dataBasePath;
        public string DataBasePath
        {
            get { return _dataBasePath; }
            set { _dataBasePath = value; }
        }

        #endregion

        #region 找回权限

        private bool _isNewCon;
        /// <summary>
        /// 换库以后的新连接方式
        /// </summary>
        public bool isNewCon
        {
            get { return _isNewCon; }
            set { _isNewCon = value; }
        }

        /// <summary>
        /// The RDA port defaults to 5555.
        /// </summary>
        private decimal _satRDAPort = 5555;
        /// <summary>
        /// RDA端口
        /// </summary>
        public decimal satRDAPort
        {
            get { return _satRDAPort; }
            set { _satRDAPort = value; }
        }

        /// <summary>
        /// The property is named satRDATimeout while its field is _satRDAOuttime. Both refer to the
        /// same decimal value, which starts at 180.
        /// </summary>
        private decimal _satRDAOuttime = 180;
        /// <summary>
        /// RDA有效时长
        /// </summary>
        public decimal satRDATimeout
        {
            get { return _satRDAOuttime; }
            set { _satRDAOuttime = value; }
        }

        /// <summary>
        /// 加密验证key
        /// </summary>
        private string _satRdaKey;
        public string satRdaKey
        {
            get { return _satRdaKey; }
            set { _satRdaKey = value; }
        }

        #endregion

        #region 第三方接口
        private string _agentNo;
        /// <summary>
        /// These four agent and server properties repeat the members of ConfigGXY with the same
        /// names and types.
        /// </summary>
        public string agentNo
        {
            get { return _agentNo; }
            set { _agentNo = value; }
        }

        private string _agentMobile;
        public string agentMobile
        {
            get { return _agentMobile; }
            set { _agentMobile = value; }
        }

        private string _serverId;
        public string serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }

        private string _serName;
        public string SerName
        {
            get { return _serName; }
            set { _serName = value; }
        }

        /// <summary>
        /// 文件上下抓取文件目录
        /// </summary>
        private string _httpDir;
        public string HttpDir
        {
            get { return _httpDir; }
            set { _httpDir = value; }
        }
        #endregion
        #region  新POS端服务器
        /// <summary>
        /// 新POS端类型
        /// </summary>
        private string _newPosType;
        /// <summary>
        /// The new POS endpoint values are all strings with no defaults. NewPosPort is text, like
        /// the new POS ports in Config, and nothing here limits the values of NewPosType.
        /// </summary>
        public string NewPosType
        {
            get { return _newPosType; }
            set { _newPosType = value; }
        }

        /// <summary>
        /// 新POS端Ip地址
        /// </summary>
        private string _newPosIP;
        public string NewPosIP
        {
            get { return _newPosIP; }
            set { _newPosIP = value; }
        }

        /// <summary>
        /// 新POS端Port地址
        /// </summary>
        private string _newPosPort;
        public string NewPosPort
        {
            get { return _newPosPort; }
            set { _newPosPort = value; }
        }

        /// <summary>
        /// 新POS端Url地址
        /// </summary>
        private string _newPosUrl;
        public string NewPosUrl
        {
            get { return _newPosUrl; }
            set { _newPosUrl = value; }
        }

        /// <summary>
        /// 新POS端Token地址
        /// </summary>
        private string _newPosToken;
        /// <summary>
        /// NewPosToken is kept as a plain string, with no expiry or format checks.
        /// </summary>
        public string NewPosToken
        {
            get { return _newPosToken; }
            set { _newPosToken = value; }
        }


        #endregion
    }

}
