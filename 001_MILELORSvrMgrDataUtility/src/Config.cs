/*
 * Holds the service manager's settings as plain properties with no attributes and no validation.
 * These cover the Windows and task service names, ports for the older interface, POS, VIP, dongle
 * and upgrade services, SMS service names, feature switches, and the new POS IIS and Windows
 * service names with their ports and Redis values. The older ports are decimal and start at 0,
 * except UpgradePort, which starts at 9014. The new POS and Redis ports are strings that start as
 * null.
 */
using System.Windows.Forms;
namespace MILELOR.SvrMgr.DataUtility
{
    public class Config
    {
        /// <summary>
        /// The decimal port fields start at 0 until assigned. No range check holds them within 0 to
        /// 65535 or to whole numbers, so code converting them to an integer port must cope with
        /// such values.
        /// </summary>
        private decimal dogPort;//加密狗端口号
        private decimal servicePort;//接口端口号
        private decimal servicePort2;//接口端口号
        private decimal _posPort;//POS端口
        private decimal _vipPort;//VIP端口
        /// <summary>
        /// UpgradePort is the only port in this class with a non-zero default. Its value, 9014, is
        /// the same as the default of ConfigEx.UpgradePort.
        /// </summary>
        private decimal upgradePort = 9014;//升级服务端口
        #region 网站servierName
        /// <summary>
        /// These are name and description pairs for the web site's Windows service and task
        /// service. Each is a free string, and nothing keeps a name and its description consistent.
        /// </summary>
        private string _winServiceName;
        public string WinServiceName
        {
            get { return _winServiceName; }
            set { _winServiceName = value; }
        }
        private string _winServiceNameDesc;
        public string WinServiceNameDesc
        {
            get { return _winServiceNameDesc; }
            set { _winServiceNameDesc = value; }
        }

        private string _winTaskServiceName;
        public string WinTaskServiceName
        {
            get { return _winTaskServiceName; }
            set { _winTaskServiceName = value; }
        }

        private string _winTaskServiceNameDesc;
        public string WinTaskServiceNameDesc
        {
            get { return _winTaskServiceNameDesc; }
            set { _winTaskServiceNameDesc = value; }
        }
        #endregion
        #region 旧接口服务器配置 读取参数
        private string _serviceName;
        /// <summary>
        /// 接口服务器名称
        /// </summary>
        public string ServiceName//接口服务器名称
        {
            get { return _serviceName; }
            set { _serviceName = value; }
        }
        public decimal DogPort//加密狗端口号
        {
            get { return dogPort; }
            set { dogPort = value; }
        }
        public decimal ServicePort//接口端口号
        {
            get { return servicePort; }
            set { servicePort = value; }
        }
        public decimal ServicePort2//接口端口号
        {
            get { return servicePort2; }
            set { servicePort2 = value; }
        }
        /// <summary>
        /// SingleSrv is kept as one string, and no member here splits it. A value such as "a,b"
        /// reaches callers unchanged, and empty entries from doubled commas are not removed.
        /// </summary>
        private string _singleSrv;
        /// <summary>
        /// POS服务器地址多个英文逗号隔开
        /// </summary>
        public string SingleSrv
        {
            get { return _singleSrv; }
            set { _singleSrv = value; }
        }
        public decimal PosPort//POS端口
        {
            get { return _posPort; }
            set { _posPort = value; }
        }
        public decimal VipPort//VIP端口
        {
            get { return _vipPort; }
            set { _vipPort = value; }
        }

        /// <summary>
        /// 升级服务端口
        /// </summary>
        public decimal UpgradePort
        {
            get { return upgradePort; }
            set { upgradePort = value; }
        }
        #endregion

        #region 微信短信服务配置
        //短信服务服务名
        private string _smsServiceName;
        public string SMSServiceName
        {
            get { return _smsServiceName; }
            set { _smsServiceName = value; }
        }
        //短信服务服务描述
        private string _smsServiceNameDisp;
        public string SMSServiceNameDisp
        {
            get { return _smsServiceNameDisp; }
            set { _smsServiceNameDisp = value; }
        }


        #endregion

        #region 配置项
        /// <summary>
        /// MoreDataManager is stored as a string rather than a bool, so any text is accepted here,
        /// not only "0" or "1".
        /// </summary>
        private string _moreDataManager;
        /// <summary>
        /// 是否启用定时订单数据和门店库存数据抓取 0:不启用，1:启用
        /// </summary>
        public string MoreDataManager
        {
            get { return _moreDataManager; }
            set { _moreDataManager = value; }
        }
        // 隐藏POS前端服务
        private string _hidePOSService;
        /// <summary>
        /// HidePOSService and HideVIPService are string flags like MoreDataManager. Their accepted
        /// values are not checked, and both start as null.
        /// </summary>
        public string HidePOSService
        {
            get { return _hidePOSService; }
            set { _hidePOSService = value; }
        }
        // 隐藏VIP前端服务
        private string _hideVIPService;
        public string HideVIPService
        {
            get { return _hideVIPService; }
            set { _hideVIPService = value; }
        }

        /// <summary>
        /// 数据库名称前缀
        /// </summary>
        private string _dbNamePre;
        public string DbNamePre
        {
            get { return _dbNamePre; }
            set { _dbNamePre = value; }
        }


        #endregion

        #region 找回权限
        /// <summary>
        /// SatRDAServiceName is a public field rather than a property, initialised to "satrda".
        /// Reflection over properties, such as Type.GetProperties, does not return it.
        /// </summary>
        public string SatRDAServiceName = "satrda"; //RDA工具名称（固定）
        #endregion

        #region 新POS端
        /// <summary>
        /// 路径名
        /// </summary>
        private string _newPosIISServiceName;
        public string NewPosIISServiceName
        {
            get { return _newPosIISServiceName; }
            set { _newPosIISServiceName = value; }
        }

        /// <summary>
        /// 服务名
        /// </summary>
        private string _newPosWinServiceName;
        public string NewPosWinServiceName
        {
            get { return _newPosWinServiceName; }
            set { _newPosWinServiceName = value; }
        }

        /// <summary>
        /// 服务描述
        /// </summary>
        private string _newPosWinServiceNameDesc;
        public string NewPosWinServiceNameDesc
        {
            get { return _newPosWinServiceNameDesc; }
            set { _newPosWinServiceNameDesc = value; }
        }



        #endregion

        /// <summary>
        /// 新服务器IIS端口
        /// </summary>
        private string _newPosIISPort;
        /// <summary>
        /// NewPosIISPort and NewPosWinPort are strings, unlike the decimal ports above. They must
        /// be parsed before any numeric use and may be null.
        /// </summary>
        public string NewPosIISPort
        {
            get { return _newPosIISPort; }
            set { _newPosIISPort = value; }
        }
        /// <summary>
        /// 新服务器Win端口
        /// </summary>
        private string _newPosWinPort;
        public string NewPosWinPort
        {
            get { return _newPosWinPort; }
            set { _newPosWinPort = value; }
        }

        /// <summary>
        /// Redis端口
        /// </summary>
        private string _redisPort;
        public string RedisPort
        {
            get { return _redisPort; }
            set { _redisPort = value; }
        }

        /// <summary>
        /// RedisDB has no default and is a string, so the database number is parsed by whoever
        /// reads it. Like RedisPort, it has a counterpart of the same name on PosSrvConfig.
        /// </summary>
        private string _redisDB;
        public string RedisDB
        {
            get { return _redisDB; }
            set { _redisDB = value; }
        }
    }

}
