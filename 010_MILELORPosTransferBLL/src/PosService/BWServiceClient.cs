namespace MILELOR.PosTransfer.BLL.PosService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BWServiceClient : System.ServiceModel.ClientBase<MILELOR.PosTransfer.BLL.PosService.IBWService>, MILELOR.PosTransfer.BLL.PosService.IBWService {
        
        public BWServiceClient() {
        }
        
        public BWServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BWServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BWServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BWServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool GetConnectDBParm(ref string aServerName, ref string aDatabase, ref string conName, ref string aLogName, ref string aLogPass, ref int aPort) {
            return base.Channel.GetConnectDBParm(ref aServerName, ref aDatabase, ref conName, ref aLogName, ref aLogPass, ref aPort);
        }
        
        public bool GetConnectDBList(ref string list) {
            return base.Channel.GetConnectDBList(ref list);
        }

        public bool GetFileSrvInfo(out string Url, out string sKey)
        {
            return base.Channel.GetFileSrvInfo(out Url, out sKey);
        }
        /// <summary>
        /// 取得语音播报txt文本
        /// </summary>
        /// <param name="sPlayTxt"></param>
        /// <returns></returns>
        public bool GetPlayIni(out string sPlayTxt)
        {
            return base.Channel.GetPlayIni(out sPlayTxt);
        }
        /// <summary>
        /// 保存语音播报txt文本
        /// </summary>
        /// <param name="sPlayTxt"></param>
        /// <returns></returns>
        public bool SavePlayini(string sPlayTxt)
        {
            return base.Channel.SavePlayini(sPlayTxt);
        }

        public string GetPlayFiles()
        {
            return base.Channel.GetPlayFiles();
        }

        /// <summary>
        /// 删除语音文件
        /// </summary>
        /// <param name="Files"></param>
        /// <returns></returns>
        public bool DeletePlayFiles(string Files)
        {
            return base.Channel.DeletePlayFiles(Files);
        }

        public string GetUpdataUrl()
        {
            return base.Channel.GetUpdataUrl();
        }

        public bool DirExistes(string sPath)
        {
            return base.Channel.DirExistes(sPath);
        }

        /// <summary>
        /// 盘点调价自动委审审核
        /// </summary>
        /// <param name="appType">审批类型(PD:盘点单, ST:调价单, AL:追价单)</param>
        /// <param name="transNo">审批类型单据号</param>
        /// <param name="sheetNo">盘点单号或调价单号</param>
        /// <param name="autoCommit">自动委审</param>
        /// <param name="localBranch">本店号</param>
        /// <param name="remoteAppr">远程审批</param>
        /// <param name="tipError">出错提示</param>
        /// <returns></returns>
        public BizResult ApprovingSheet(string appType, string transNo, string sheetNo, string autoCommit, string localBranch, string remoteAppr, string tipError) {
            return base.Channel.ApprovingSheet(appType, transNo, sheetNo, autoCommit, localBranch, remoteAppr, tipError);
        }

        /// <summary>
        /// 日结执行
        /// </summary>
        /// <param name="branchNo">门店号</param>
        /// <param name="operId">操作员</param>
        /// <returns></returns>
        public BizResult Daysum(string branchNo, string operId)
        {
            return base.Channel.Daysum(branchNo, operId);
        }

        public string GetUniQueryData(out string Error, string aSQL)
        {
            return base.Channel.GetUniQueryData(out Error, aSQL);
        }

        public string Test() {
            return base.Channel.Test();
        }

        /// <summary>
        /// 获取系统版本
        /// </summary>
        /// <returns></returns>
        public string GetSysVer() {
            return base.Channel.GetSysVer();
        }

        /// <summary>
        /// 获取指定的升级文件服务端口
        /// </summary>
        /// <returns></returns>
        public string GetUpdataPort() {
            return base.Channel.GetUpdataPort();
        }

        /// <summary>
        /// 获取指定的加密锁服务端口
        /// </summary>
        /// <returns></returns>
        public string GetDogPort() {
            return base.Channel.GetDogPort();
        }

        public string GetPosPort() {
            return base.Channel.GetPosPort();
        }
        
        /// <summary>
        /// 获取登录限制
        /// </summary>
        /// <returns></returns>
        public string GetAccountLimit() {
            return base.Channel.GetAccountLimit();
        }
        
        /// <summary>
        /// 获取系统关键字
        /// </summary>
        /// <returns></returns>
        public string GetPosKey() {
            return base.Channel.GetPosKey();
        }
        
        /// <summary>
        /// 获取RDA服务端口
        /// </summary>
        /// <returns></returns>
        public string GetBwRdaPort() {
            return base.Channel.GetBwRdaPort();
        }
        
        /// <summary>
        /// 获取数据库类型
        /// </summary>
        /// <returns></returns>
        public string GetConnectType(string dbname) {
            return base.Channel.GetConnectType(dbname);
        }

        public void GetSrvName(ref string winServiceName, ref string WinTaskServiceName) {
            base.Channel.GetSrvName(ref winServiceName, ref WinTaskServiceName);
        }

        public void GetSrvParm(ref string moreDataManager, ref string hidePOSService, ref string hideVIPService) {
            base.Channel.GetSrvParm(ref moreDataManager, ref hidePOSService, ref hideVIPService);
        }

        public string GetBwServiceAddr() {
            return base.Channel.GetBwServiceAddr();
        }

        public string GetBwCutServiceAddr() {
            return base.Channel.GetBwCutServiceAddr();
        }

        public string GetBwNewPosServiceAddr() {
            return base.Channel.GetBwNewPosServiceAddr();
        }
    }
}
