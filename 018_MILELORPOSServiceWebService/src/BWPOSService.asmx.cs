/*
 * Exposes point-of-sale operations as ASMX SOAP web methods. Each method passes its arguments
 * unchanged to a static DalCommand, DalProCommand or TransferCommand call, or to one of the two
 * transfer helpers held in fields, and returns whatever that call returns. Most methods share one
 * shape: a bool result, with values handed back through ref parameters, including errMsg; SOAP
 * carries ref values both in the request and in the response. Three methods (raw SQL execution,
 * SQL queries and the branch list) first send a caller-supplied key through the private CheckKey,
 * which rebuilds an MD5 digest from a time prefix and the decrypted configured key, and the call
 * stops there on any mismatch. Store data moves up through TransferUp and down through
 * TransferDown, described by TableDesc arrays and carried in byte buffers.
 */
using System;
using System.Web;
using System.Web.Services;

using MILELOR.POSService.Dal;
using MILELOR.POSService.Model;
using MILELOR.PosTransfer.DAL.MSSQL;
using MILELOR.POSService.DataUtility;
using DEncrypt = DataUtility.DEncrypt;

namespace MILELOR.POSService.WebService
{
    /// <summary>
    /// BWPOSService 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class BWPOSService : System.Web.Services.WebService
    {
        /// <summary>
        /// Handles the server-to-store direction: table descriptors, paged table data, the
        /// member-address lookup and the special-price flag. It is created together with the
        /// service object, so each instance has its own helper.
        /// </summary>
        private TransferDown transferDown = new TransferDown();
        /// <summary>
        /// Receives store uploads. It is used only by TransDataUp.
        /// </summary>
        private TransferUp transferUp = new TransferUp();

        /// <summary>
        /// 判断门店是否是配送中心
        /// </summary>
        /// <param name="sBranch"></param>
        /// <param name="sValue"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool BranchIsConsign(string sBranch, ref string sValue, ref string errMsg)
        {
            // Pure pass-through. sValue and errMsg are whatever DalCommand leaves in them, and
            // SOAP returns them to the caller along with the bool.
            return DalCommand.BranchIsConsign(sBranch, ref sValue, ref errMsg);
        }

        /// <summary>
        /// 获取服务器日期
        /// </summary>
        [WebMethod]
        public bool GetServerDate(ref string SrvDate, ref string errMsg)
        {
            // No arguments beyond the two ref outputs. The server date comes back as a string in
            // SrvDate, not as a DateTime.
            return DalCommand.GetServerDate(ref SrvDate, ref errMsg);
        }

        /// <summary>
        /// 查询会员总限量
        /// </summary>
        /// <param name="sBranchNo">门店</param>
        /// <param name="sSheetNo">单号</param>
        /// <param name="iSheetSort">类型</param>
        /// <param name="sDate">日期</param>
        /// <param name="dSaleQty">销售金额</param>
        /// <param name="errMsg">错误信息</param>
        [WebMethod]
        public bool GetLimitAllSale(string sBranchNo,string sSheetNo, int iSheetSort, string sDate, ref double dSaleQty,ref string errMsg)
        {
            // sDate is a string, and its format is left to DalCommand. The total is handed back
            // through dSaleQty.
            return DalCommand.GetLimitAllSale(sBranchNo, sSheetNo, iSheetSort, sDate, ref dSaleQty, ref errMsg);
        }

        /// <summary>
        /// 查询专柜总限量
        /// </summary>
        /// <param name="sBranchNo">门店</param>
        /// <param name="sVipNo">会员</param>
        /// <param name="sSheetNo">单号</param>
        /// <param name="iSheetSort">类型</param>
        /// <param name="sDate">日期</param>
        /// <param name="dSaleQty">销售金额</param>
        /// <param name="errMsg">错误信息</param>
        [WebMethod]
        public bool GetLimitVIPSale(string sBranchNo,string sVipNo, string sSheetNo, int iSheetSort, string sDate, ref double dSaleQty,ref string errMsg)
        {
            // Same as GetLimitAllSale plus the member number sVipNo, which is forwarded to the
            // per-member DalCommand query.
            return DalCommand.GetLimitVIPSale(sBranchNo,sVipNo,sSheetNo, iSheetSort, sDate, ref dSaleQty, ref errMsg);
        }

        /// <summary>
        /// 保存会员总限量
        /// </summary>
        /// <param name="sBranchNo">门店</param>
        /// <param name="sSheetNo">单号</param>
        /// <param name="iSheetSort">类型</param>
        /// <param name="sDate">日期</param>
        /// <param name="dSaleQty">销售金额</param>
        /// <param name="errMsg">错误信息</param>
        [WebMethod]
        public bool SaveLimitAllSale(string sBranchNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, ref string errMsg)
        {
            // Write counterpart of GetLimitAllSale. dSaleQty is passed by value here because it is
            // an input to store.
            return DalCommand.SaveLimitAllSale(sBranchNo,sSheetNo, iSheetSort, sDate, dSaleQty, ref errMsg);
        }

        /// <summary>
        /// 保存专柜总金额
        /// </summary>
        /// <param name="sSheetNo"></param>
        /// <param name="iSheetSort"></param>
        /// <param name="sDate"></param>
        /// <param name="dSaleQty"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool SaveLimitVIPSale(string sBranchNo,string sVipNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, ref string errMsg)
        {
            // Write counterpart of GetLimitVIPSale, with the same extra sVipNo key as the read.
            return DalCommand.SaveLimitVIPSale(sBranchNo, sVipNo, sSheetNo, iSheetSort, sDate, dSaleQty, ref errMsg);
        }

        /// <summary>
        /// 检查是否POS盘点状态
        /// </summary>
        /// <param name="sPCNo"></param>
        /// <param name="bStatus"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool CheckPDStatus(string sPCNo, ref bool bStatus, ref string errMsg)
        {
            // The status comes back in bStatus. The bool return is DalCommand's own result for the
            // call.
            return DalCommand.CheckPDStatus(sPCNo, ref bStatus, ref errMsg);
        }

        /// <summary>
        /// 存在会员卡通过此调取相关卡号数据
        /// </summary>
        /// <param name="sDealNo"></param>
        /// <param name="sBranchNo"></param>
        /// <param name="sJh"></param>
        /// <param name="sWorkNo"></param>
        /// <param name="sOperId"></param>
        /// <param name="dtStart"></param>
        /// <param name="dtEdn"></param>
        /// <param name="sPayWay"></param>
        /// <param name="dCoinRate"></param>
        /// <param name="dAtm"></param>
        /// <param name="sFini"></param>
        /// <param name="sAppr"></param>
        /// <param name="bDelFlag"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool CheckDealExists(string sDealNo, string sBranchNo, string sJh, string sWorkNo, string sOperId, string dtStart, string dtEdn, string sPayWay, double dCoinRate, double dAtm, string sFini, string sAppr, ref bool bDelFlag, ref string errMsg)
        {
            // All fourteen arguments are forwarded in the same order. The dates arrive as strings,
            // and bDelFlag is the only value set for the caller apart from errMsg.
            return DalCommand.CheckDealExists(sDealNo, sBranchNo, sJh, sWorkNo, sOperId, dtStart, dtEdn, sPayWay, dCoinRate, dAtm, sFini, sAppr, ref bDelFlag, ref errMsg);
        }

        /// <summary>
        /// 执行sql语句
        /// </summary>
        /// <param name="sSQL"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool ExecSQL(string key, string sSQL, ref string errMsg)
        {

            // The key is checked first, so no SQL text reaches DalCommand when the key is missing,
            // too short or wrong. errMsg then holds CheckKey's message.
            if (!this.CheckKey(key, ref errMsg))
                return false;
            // sSQL is forwarded exactly as received. This method neither inspects nor changes it.
            return DalCommand.ExecSQL(sSQL, ref errMsg);
        }

        /// <summary>
        /// 获取批次数据
        /// </summary>
        /// <param name="sBranchNo"></param>
        /// <param name="bAll"></param>
        /// <param name="sItemNo"></param>
        /// <param name="sJhGroup"></param>
        /// <param name="sRetuData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetBatchData(string sBranchNo, bool bAll, string sItemNo, string sJhGroup, ref string sRetuData, ref string errMsg)
        {
            // bAll and sJhGroup are forwarded untouched. The batch rows come back serialized in
            // the string sRetuData.
            return DalCommand.GetBatchData(sBranchNo, bAll, sItemNo, sJhGroup, ref sRetuData, ref errMsg);
        }

        /// <summary>
        /// Looks up one stock quantity for the given branch, item, sColorNo, sCmNo and batch.
        /// </summary>
        [WebMethod]
        public bool GetItemStock(string sBranchNo, string sItemNo, string sColorNo, string sCmNo, string sBatchNo, ref double dStock, ref string errMsg)
        {
            // The quantity is returned through dStock as a double.
            return DalCommand.GetItemStock(sBranchNo, sItemNo, sColorNo, sCmNo, sBatchNo, ref dStock, ref errMsg);
        }

        /// <summary>
        /// Wider stock query than GetItemStock: the bAll flag and sJhGroup are added, and there is
        /// no batch argument.
        /// </summary>
        [WebMethod]
        public bool GetItemAllStock(bool bAll, string sBranchNo, string sJhGroup, string sItemNo, string sColorNo, string sCmNo, ref string sData, ref string errMsg)
        {
            // The result set comes back as a string in sData rather than as a number.
            return DalCommand.GetItemAllStock(bAll, sBranchNo, sJhGroup, sItemNo, sColorNo, sCmNo, ref sData, ref errMsg);
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sSQL"></param>
        /// <param name="sData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetSQLData(string key, string sSQL, ref string sData, ref string errMsg)
        {
            // Same key gate as ExecSQL. sData is left untouched when the key fails.
            if (!this.CheckKey(key,ref errMsg))
                return false;
            // The query text goes to DalCommand unchanged, and its rows return serialized in
            // sData.
            return DalCommand.GetSQLData(sSQL, ref sData, ref errMsg);
        }

        /// <summary>
        /// sBranch is a ref parameter, so the caller's value is sent in and DalCommand's value
        /// comes back.
        /// </summary>
        [WebMethod]
        public bool GetPosBranchJg(ref string sBranch, ref string errMsg)
        {
            // Direct forward with no checks added at this layer.
            return DalCommand.GetPosBranchJg(ref sBranch, ref errMsg);
        }


        /// <summary>
        /// 查询联营服订单数据
        /// </summary>
        /// <param name="sSheet">联营服单号</param>
        /// <param name="sVip"></param>
        /// <param name="sBranchNo"></param>
        /// <param name="sData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetOrderSearchData(string sSheet, string sVip, string sCustName, string sTel, string sAddr, string sBranchNo, string sStatus, ref string sData, ref string errMsg)
        {
            // Seven search fields are forwarded in order. Which of them may be empty is decided by
            // DalCommand.
            return DalCommand.GetOrderSearchData(sSheet, sVip, sCustName, sTel, sAddr, sBranchNo, sStatus, ref sData, ref errMsg);
        }

        /// <summary>
        /// 获取会员挂机单
        /// </summary>
        /// <param name="sBranchNo"></param>
        /// <param name="sVipNo"></param>
        /// <param name="isAllBranch"></param>
        /// <param name="sData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetAllBranchVipPause(string sBranchNo, string sVipNo, bool isAllBranch, ref string sData, ref string errMsg)
        {
            // isAllBranch is passed straight through to DalCommand along with sBranchNo.
            return DalCommand.GetAllBranchVipPause(sBranchNo, sVipNo, isAllBranch, ref sData, ref errMsg);
        }

        /// <summary>
        /// Member-only variant: no branch argument is sent.
        /// </summary>
        [WebMethod]
        public bool GetAllVIPPause(string sVipNo, ref string sData, ref string errMsg)
        {
            // Direct forward; the data returns in sData.
            return DalCommand.GetAllVIPPause(sVipNo,  ref sData, ref errMsg);
        }

        /// <summary>
        /// Returns a quantity for one sheet, branch and item.
        /// </summary>
        [WebMethod]
        public bool GetItemSheetPause(string sSheetNo, string sBranchNo, string sItemNo, ref double dQty, ref string errMsg)
        {
            // dQty is filled by DalCommand.
            return DalCommand.GetItemSheetPause(sSheetNo, sBranchNo, sItemNo, ref dQty, ref errMsg);
        }

        /// <summary>
        /// 插入临时表
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool InsDealData(string sSheetNo, string sBranchNo, string sJh, string sWork, string sOperId, string dtNow, double dAmt, ref string errMsg)
        {
            // dtNow arrives as a string and dAmt as a double. Both are forwarded unchanged.
            return DalCommand.InsDealData(sSheetNo, sBranchNo, sJh, sWork, sOperId, dtNow, dAmt, ref errMsg);
        }

        /// <summary>
        /// 插入联营服订金
        /// </summary>
        /// <param name="sMaster"></param>
        /// <param name="sDetail"></param>
        /// <param name="sPay"></param>
        /// <param name="sCust"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool InsOrderData(string sMaster, string sDetail, string sPay, string sCust,ref bool bSucc, ref string errMsg)
        {
            // Master, detail, payment and customer data each arrive as one string. bSucc is a
            // separate ref flag alongside the method's own bool.
            return DalCommand.InsOrderData(sMaster, sDetail, sPay, sCust,ref bSucc, ref errMsg);
        }

        /// <summary>
        /// 获取联营服数据
        /// </summary>
        /// <param name="sSheetNo"></param>
        /// <param name="sorderMaster"></param>
        /// <param name="sorderDetail"></param>
        /// <param name="sorderPay"></param>
        /// <param name="sorderCust"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetOrderData(string sSheetNo, ref string sorderMaster, ref string sorderDetail, ref string sorderPay, ref string sorderCust, ref string errMsg)
        {
            // Read counterpart of InsOrderData: the same four parts come back in four ref strings.
            return DalCommand.GetOrderData(sSheetNo, ref sorderMaster, ref sorderDetail, ref sorderPay, ref sorderCust, ref errMsg);
        }

        /// <summary>
        /// 保存盘点上传数据
        /// </summary>
        /// <param name="sPdData"></param>
        /// <param name="bSucc"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool SavePdData(string sPdData, ref bool bSucc, ref string errMsg)
        {
            // The whole stock-count upload is a single string, and bSucc reports back separately
            // from the return value.
            return DalCommand.SavePdData(sPdData, ref bSucc, ref errMsg);
        }


        /// <summary>
        /// 获取盘点上传数据
        /// </summary>
        /// <param name="sPcNo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetPdData(string sPcNo, ref string sInitData, ref string sTypeData, ref string sBakData, ref string sBakMore, ref string errMsg)
        {
            // Four ref strings return separate data sets for the sPcNo batch.
            return DalCommand.GetPdData(sPcNo, ref sInitData, ref sTypeData, ref sBakData, ref sBakMore, ref errMsg);
        }

        /// <summary>
        /// 获取流水号
        /// </summary>
        /// <param name="sBranchNo"></param>
        /// <param name="sJh"></param>
        /// <param name="sDate"></param>
        /// <param name="iFlow"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetSheetFlow(string sBranchNo, string sJh, string sDate, ref int iFlow, ref string errMsg)
        {
            // The next flow number for a branch, sJh and date comes back in iFlow.
            return DalCommand.GetSheetFlow(sBranchNo, sJh, sDate, ref iFlow, ref errMsg);
        }

        /// <summary>
        /// 获取专柜会员标记
        /// </summary>
        /// <param name="sJh"></param>
        /// <param name="sBranchNo"></param>
        /// <param name="bFlag"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetVipInnerFlag(string sJh, string sBranchNo, ref bool bFlag, ref string errMsg)
        {
            // bFlag carries the answer and the bool return carries DalCommand's result.
            return DalCommand.GetVipInnerFlag(sJh, sBranchNo, ref bFlag, ref errMsg);
        }

        /// <summary>
        /// 测试连接
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public bool ConnetionTest(ref string errMsg)
        {
            // Reaches DalCommand, unlike Test33, so a true result involves the data layer and not
            // only the web layer.
            return DalCommand.ConnetionTest(ref errMsg);
        }

        /// <summary>
        /// errMsg is the only value sent back besides the bool.
        /// </summary>
        [WebMethod]
        public bool GetSysVer(string type, ref string errMsg)
        {
            // The type string is forwarded unchanged.
            return DalCommand.GetSysVer(type, ref errMsg);
        }

        #region 系统参数设置
        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="sBranchNo"></param>
        /// <param name="sVarId"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetPosSysVarValue(string sBranchNo, string sVarId, ref string sValue, ref string errMsg)
        {
            // The parameter value for sBranchNo and sVarId is returned as a string in sValue.
            return DalCommand.GetPosSysVarValue(sBranchNo, sVarId, ref sValue, ref errMsg);
        }
        #endregion
        /// <summary>
        /// 获取员工数据签名
        /// </summary>
        /// <param name="sEmpNo"></param>
        /// <param name="empSign"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool GetEmpSignImage(string sEmpNo, ref byte[] empSign, ref string errMsg)
        {
            // The signature arrives as a byte array, which SOAP carries as base64.
            return DalCommand.GetEmpSignImage(sEmpNo, ref empSign, ref errMsg);
        }

        /// <summary>
        /// Reuses the parameter name empSign for general image bytes, selected by picId and
        /// imageId.
        /// </summary>
        [WebMethod]
        public bool GetSysImage(int picId, string imageId, ref byte[] empSign, ref string errMsg)
        {
            // Direct forward to DalCommand.GetSysImage.
            return DalCommand.GetSysImage(picId, imageId, ref empSign, ref errMsg);
        }

        /// <summary>
        /// 保存数据到服务器
        /// </summary>
        /// <param name="sRound">随机数</param>
        /// <param name="sPass"></param>
        /// <param name="sXmlData">上传数据</param>
        /// <param name="sSQL">保存语句</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        [WebMethod]
        public bool ExecSQLTran(string sRound, string sPass, string sXmlData, string sSQL, ref string errMsg)
        {
            // There is no CheckKey call here. sRound and sPass go to DalCommand.ExecSQLTran
            // together with the XML data and the SQL.
            return DalCommand.ExecSQLTran(sRound, sPass, sXmlData, sSQL, ref errMsg);
        }

        /// <summary>
        /// 保存任何相关数据
        /// </summary>
        /// <param name="sRound">随机数</param>
        /// <param name="sPass">数据</param>
        /// <param name="sXmlData">上传数据</param>
        /// <param name="sSQL">保存语句</param>
        /// <param name="sTableNames">保存表名，此处用在联营服数据回传处理数据</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        [WebMethod]
        public bool ExecSQLTran_New(string sRound, string sPass, string sXmlData, string sSQL, string sTableNames, ref string errMsg)
        {
            // Differs from ExecSQLTran only by sTableNames, and it calls
            // DalCommand.ExecSQLTranNew.
            return DalCommand.ExecSQLTranNew(sRound, sPass, sXmlData, sSQL, sTableNames, ref errMsg);
        }

        // WEB 服务示例;    
        [WebMethod]
        public string Say(string strSay)
        {
            // The prefix ends in two spaces and "say", with no separator after it. For example,
            // "hi" becomes "BWPOSService  sayhi".
            return "BWPOSService  say" + strSay;
        }


        /// <summary>
        /// 客户端测试POS服务连接
        /// </summary>
        [WebMethod]
        public string Test33()
        {
            // A constant reply with no data access, so success shows only that the web service
            // answers.
            return "OK";
        }

        /// <summary>
        /// 获取门店未处理的微商城订单号
        /// </summary>
        [WebMethod]
        public string GetUntreadtedShopOrder(string branchNo)
        {
            // Returns DalCommand's string directly. There is no bool or errMsg, so a failure has
            // no separate channel.
            return DalCommand.GetUntreadtedShopOrder(branchNo);
        }

        /// <summary>
        /// 记录服务器日志
        /// </summary>
        /// <param name="strSay"></param>
        [WebMethod]
        public void WriteSay(string strSay)
        {
            // Prepends the same text as Say, then hands it to DalCommand.WritSay. The method is
            // void, so the caller gets no result.
            DalCommand.WritSay("BWPOSService  say" + strSay);
        }

        #region /*POS门店数据上传*/

        /// <summary>
        /// 门店信息
        /// </summary>
        /// <param name="branchNo"></param>
        /// <param name="branchName"></param>
        /// <param name="databaseVer"></param>
        /// <param name="errMsg"></param>
        [WebMethod]
        public void GetBranchInfo(ref string branchNo, ref string branchName, ref string databaseVer, ref string errMsg)
        {
            // Void method: every result, including errMsg, travels back through the four ref
            // parameters.
            TransferCommand.GetBranchInfo(ref branchNo, ref branchName,ref databaseVer ,ref errMsg);
        }
        /// <summary>
        /// 上传门店数据
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="tableDescs"></param>
        /// <returns></returns>
        [WebMethod]
        public BizResult TransDataUp(byte[] buffer, TableDesc[] tableDescs)
        {
            // Buffer and descriptors go unchanged to TransferUp.UploadData, and its BizResult is
            // returned as is.
            return transferUp.UploadData(buffer, tableDescs);
        } /*上传*/

        /*POS的门店新建*/
        /// <summary>
        /// 从服务器下载数据
        /// </summary>
        /// <param name="tableDescs">下载的表结构</param>
        /// <param name="transType">下载的表类型枚举</param>
        /// <returns></returns>
        [WebMethod]
        public BizResult GetSvrTransTables(ref TableDesc[] tableDescs, TransType transType, bool isCurrentDate)
        {
            // tableDescs is ref, so TransferDown can replace the array the caller sent. transType
            // and isCurrentDate choose what is described.
            return transferDown.GetSvrTransTables(ref tableDescs, transType, isCurrentDate);
        }


        /// <summary>
        /// Descriptor lookup keyed by jh and tranType, reported as bool plus errMsg rather than as
        /// a BizResult.
        /// </summary>
        [WebMethod]
        public bool GetSvrDownTableDescs(ref TableDesc[] tableDescs, string jh, TransType tranType, ref string errMsg)
        {
            // Direct forward to TransferDown.
            return transferDown.GetSvrDownTableDescs(ref tableDescs, jh, tranType, ref errMsg);
        }

        //获取服务器随机数
        [WebMethod]
        public bool GetSvrRand(string sBranch, ref string sRund, ref string errMsg)
        {
            // The random value for sBranch comes back in sRund.
            return TransferCommand.GetSvrRand(sBranch, ref sRund, ref errMsg);
        }

        /// <summary>
        /// 下载门店事物
        /// </summary>
        /// <param name="tablDesc"></param>
        /// <returns></returns>
        [WebMethod]
        public BizResult TransDataDown(out byte[] buffers, string jh, bool isFirstDown, int iPageIndex, int iPageSize, TableDesc tablDesc)//门店发起下载
        {
            // Gives the out parameter a value before the call.
            buffers = null;
            // Data is fetched a page at a time using iPageIndex and iPageSize, and isFirstDown is
            // forwarded as well. The bytes come back in buffers.
            return transferDown.GetSvrDBData(out buffers, jh, isFirstDown, iPageIndex, iPageSize, tablDesc);
        }

        /// <summary>
        /// 获取会员管理人员工号
        /// </summary>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetVipAddr(string branchNo)
        {
            // Returns TransferDown's string for the branch unchanged.
            return transferDown.GetVipAddr(branchNo);
        }

        /// <summary>
        /// 获取特价商品是否需要重新下载标志
        /// </summary>
        /// <param name="sBranchNo"></param>
        /// <returns></returns>
        [WebMethod]
        public int GetPosSpecSum(string sBranchNo)
        {
            // Returns TransferDown's integer for the branch unchanged.
            return transferDown.GetPosSpecSum(sBranchNo);
        }

        /// <summary>
        /// One of three methods gated by CheckKey; ExecSQL and GetSQLData are the others.
        /// </summary>
        [WebMethod]
        public bool GetBranchjgList(string key, ref string branch_data, ref string errMsg)
        {
            // branch_data is left as sent when the key fails.
            if (!this.CheckKey(key, ref errMsg))
                return false;
            // No branch filter is passed, so DalCommand decides which branches are listed.
            return DalCommand.GetBranchjgList(ref branch_data, ref errMsg);
        }

        #endregion


        #region POS端专用存储过程
        /// <summary>
        /// POS端专用存储过程
        /// </summary>
        /// <param name="key"></param>
        /// <param name="sJson"></param>
        /// <param name="outData"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        [WebMethod]
        public bool ExecProc(string key, string sJson, ref string outData, ref string errMsg)
        {
            // The key goes to DalProCommand.ExecProc and not to CheckKey, so this class performs
            // no key check for this method.
            return DalProCommand.ExecProc(key, sJson, ref outData, ref errMsg);
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Splits the key into an 8-character time prefix and a digest. It recomputes MD5 over the
        /// prefix, a '|' and the decrypted configured key, and accepts the key only when the
        /// upper-cased result equals the digest. Every false return sets errMsg.
        /// </summary>
        private bool CheckKey(string key, ref string errMsg)
        {
            // Null, empty and whitespace-only keys are rejected here, before any Substring call.
            if (string.IsNullOrWhiteSpace(key))
            {
                errMsg = "key不能为空！";
                return false;
            }
            // A key shorter than 8 characters cannot supply the prefix, and Substring(0, 8) would
            // throw on it.
            if (key.Length < 8)
            {
                errMsg = "PosKey错误！";
                return false;
            }

            // A 40-character key, for example, splits into its first 8 characters as sTime and the
            // remaining 32 as sKey.
            string sTime = key.Substring(0, 8),
                   sKey = key.Substring(8),
                   posKey = "POSKEY";
            // Only the time prefix is written to the debug log, never the digest part.
            Utils.Debug("BWPOSService", "CheckKey:key:", sTime);
            // The configured key is decrypted on every call, right before hashing.
            posKey = DEncrypt.Decrypt(Utils.InstanceConfig.Key);
            // The hash input joins the time prefix and the key with '|', so both sides must build
            // it with the same separator.
            var md5 = DEncrypt.GetMD5(sTime + "|" + posKey);
            // String == compares ordinally and is case-sensitive. Because only the computed digest
            // is upper-cased, the client must send its digest in upper case.
            if (sKey == md5.ToUpper())
            {
                return true;
            }
            else
            {
                // Uses the same message as the short-key case, so a caller cannot tell a bad
                // length from a bad digest.
                errMsg = "PosKey错误！";
                return false;
            }
        }

        #endregion
    }
}
