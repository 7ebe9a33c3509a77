namespace MILELOR.Pos.Transfer.SvrProxy.BWPosSvr
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough]
    public class BWPOSServiceSoapClient : ClientBase<BWPOSServiceSoap>, BWPOSServiceSoap
    {
        public BWPOSServiceSoapClient()
        {
        }

        public BWPOSServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        public BWPOSServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public BWPOSServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public BWPOSServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Test33Response BWPOSServiceSoap.Test33(Test33Request request)
        {
            return base.Channel.Test33(request);
        }

        public string Test33()
        {
            Test33Request inValue = new Test33Request();
            inValue.Body = new Test33RequestBody();
            Test33Response retVal = ((BWPOSServiceSoap)(this)).Test33(inValue);
            return retVal.Body.Test33Result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BranchIsConsignResponse BWPOSServiceSoap.BranchIsConsign(BranchIsConsignRequest request)
        {
            return base.Channel.BranchIsConsign(request);
        }

        public bool BranchIsConsign(string sBranch, ref string sValue, ref string errMsg)
        {
            BranchIsConsignRequest inValue = new BranchIsConsignRequest();
            inValue.Body = new BranchIsConsignRequestBody();
            inValue.Body.sBranch = sBranch;
            inValue.Body.sValue = sValue;
            inValue.Body.errMsg = errMsg;
            BranchIsConsignResponse retVal = ((BWPOSServiceSoap)(this)).BranchIsConsign(inValue);
            sValue = retVal.Body.sValue;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.BranchIsConsignResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServerDateResponse BWPOSServiceSoap.GetServerDate(GetServerDateRequest request)
        {
            return base.Channel.GetServerDate(request);
        }

        public bool GetServerDate(ref string SrvDate, ref string errMsg)
        {
            GetServerDateRequest inValue = new GetServerDateRequest();
            inValue.Body = new GetServerDateRequestBody();
            inValue.Body.SrvDate = SrvDate;
            inValue.Body.errMsg = errMsg;
            GetServerDateResponse retVal = ((BWPOSServiceSoap)(this)).GetServerDate(inValue);
            SrvDate = retVal.Body.SrvDate;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetServerDateResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLimitAllSaleResponse BWPOSServiceSoap.GetLimitAllSale(GetLimitAllSaleRequest request)
        {
            return base.Channel.GetLimitAllSale(request);
        }

        public bool GetLimitAllSale(string sBranchNo, string sSheetNo, int iSheetSort, string sDate, ref double dSaleQty, ref string errMsg)
        {
            GetLimitAllSaleRequest inValue = new GetLimitAllSaleRequest();
            inValue.Body = new GetLimitAllSaleRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.iSheetSort = iSheetSort;
            inValue.Body.sDate = sDate;
            inValue.Body.dSaleQty = dSaleQty;
            inValue.Body.errMsg = errMsg;
            GetLimitAllSaleResponse retVal = ((BWPOSServiceSoap)(this)).GetLimitAllSale(inValue);
            dSaleQty = retVal.Body.dSaleQty;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetLimitAllSaleResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLimitVIPSaleResponse BWPOSServiceSoap.GetLimitVIPSale(GetLimitVIPSaleRequest request)
        {
            return base.Channel.GetLimitVIPSale(request);
        }

        public bool GetLimitVIPSale(string sBranchNo, string sVipNo, string sSheetNo, int iSheetSort, string sDate, ref double dSaleQty, ref string errMsg)
        {
            GetLimitVIPSaleRequest inValue = new GetLimitVIPSaleRequest();
            inValue.Body = new GetLimitVIPSaleRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.iSheetSort = iSheetSort;
            inValue.Body.sDate = sDate;
            inValue.Body.dSaleQty = dSaleQty;
            inValue.Body.errMsg = errMsg;
            GetLimitVIPSaleResponse retVal = ((BWPOSServiceSoap)(this)).GetLimitVIPSale(inValue);
            dSaleQty = retVal.Body.dSaleQty;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetLimitVIPSaleResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveLimitAllSaleResponse BWPOSServiceSoap.SaveLimitAllSale(SaveLimitAllSaleRequest request)
        {
            return base.Channel.SaveLimitAllSale(request);
        }

        public bool SaveLimitAllSale(string sBranchNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, ref string errMsg)
        {
            SaveLimitAllSaleRequest inValue = new SaveLimitAllSaleRequest();
            inValue.Body = new SaveLimitAllSaleRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.iSheetSort = iSheetSort;
            inValue.Body.sDate = sDate;
            inValue.Body.dSaleQty = dSaleQty;
            inValue.Body.errMsg = errMsg;
            SaveLimitAllSaleResponse retVal = ((BWPOSServiceSoap)(this)).SaveLimitAllSale(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.SaveLimitAllSaleResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveLimitVIPSaleResponse BWPOSServiceSoap.SaveLimitVIPSale(SaveLimitVIPSaleRequest request)
        {
            return base.Channel.SaveLimitVIPSale(request);
        }

        public bool SaveLimitVIPSale(string sBranchNo, string sVipNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, ref string errMsg)
        {
            SaveLimitVIPSaleRequest inValue = new SaveLimitVIPSaleRequest();
            inValue.Body = new SaveLimitVIPSaleRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.iSheetSort = iSheetSort;
            inValue.Body.sDate = sDate;
            inValue.Body.dSaleQty = dSaleQty;
            inValue.Body.errMsg = errMsg;
            SaveLimitVIPSaleResponse retVal = ((BWPOSServiceSoap)(this)).SaveLimitVIPSale(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.SaveLimitVIPSaleResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckPDStatusResponse BWPOSServiceSoap.CheckPDStatus(CheckPDStatusRequest request)
        {
            return base.Channel.CheckPDStatus(request);
        }

        public bool CheckPDStatus(string sPCNo, ref bool bStatus, ref string errMsg)
        {
            CheckPDStatusRequest inValue = new CheckPDStatusRequest();
            inValue.Body = new CheckPDStatusRequestBody();
            inValue.Body.sPCNo = sPCNo;
            inValue.Body.bStatus = bStatus;
            inValue.Body.errMsg = errMsg;
            CheckPDStatusResponse retVal = ((BWPOSServiceSoap)(this)).CheckPDStatus(inValue);
            bStatus = retVal.Body.bStatus;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.CheckPDStatusResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckDealExistsResponse BWPOSServiceSoap.CheckDealExists(CheckDealExistsRequest request)
        {
            return base.Channel.CheckDealExists(request);
        }

        public bool CheckDealExists(string sDealNo, string sBranchNo, string sJh, string sWorkNo, string sOperId, string dtStart, string dtEdn, string sPayWay, double dCoinRate, double dAtm, string sFini, string sAppr, ref bool bDelFlag, ref string errMsg)
        {
            CheckDealExistsRequest inValue = new CheckDealExistsRequest();
            inValue.Body = new CheckDealExistsRequestBody();
            inValue.Body.sDealNo = sDealNo;
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sJh = sJh;
            inValue.Body.sWorkNo = sWorkNo;
            inValue.Body.sOperId = sOperId;
            inValue.Body.dtStart = dtStart;
            inValue.Body.dtEdn = dtEdn;
            inValue.Body.sPayWay = sPayWay;
            inValue.Body.dCoinRate = dCoinRate;
            inValue.Body.dAtm = dAtm;
            inValue.Body.sFini = sFini;
            inValue.Body.sAppr = sAppr;
            inValue.Body.bDelFlag = bDelFlag;
            inValue.Body.errMsg = errMsg;
            CheckDealExistsResponse retVal = ((BWPOSServiceSoap)(this)).CheckDealExists(inValue);
            bDelFlag = retVal.Body.bDelFlag;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.CheckDealExistsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecSQLResponse BWPOSServiceSoap.ExecSQL(ExecSQLRequest request)
        {
            return base.Channel.ExecSQL(request);
        }

        public bool ExecSQL(string sRound, string sPass, string sSQL, ref string errMsg)
        {
            ExecSQLRequest inValue = new ExecSQLRequest();
            inValue.Body = new ExecSQLRequestBody();
            inValue.Body.sRound = sRound;
            inValue.Body.sPass = sPass;
            inValue.Body.sSQL = sSQL;
            inValue.Body.errMsg = errMsg;
            ExecSQLResponse retVal = ((BWPOSServiceSoap)(this)).ExecSQL(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.ExecSQLResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBatchDataResponse BWPOSServiceSoap.GetBatchData(GetBatchDataRequest request)
        {
            return base.Channel.GetBatchData(request);
        }

        public bool GetBatchData(string sBranchNo, bool bAll, string sItemNo, string sJhGroup, ref string sRetuData, ref string errMsg)
        {
            GetBatchDataRequest inValue = new GetBatchDataRequest();
            inValue.Body = new GetBatchDataRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.bAll = bAll;
            inValue.Body.sItemNo = sItemNo;
            inValue.Body.sJhGroup = sJhGroup;
            inValue.Body.sRetuData = sRetuData;
            inValue.Body.errMsg = errMsg;
            GetBatchDataResponse retVal = ((BWPOSServiceSoap)(this)).GetBatchData(inValue);
            sRetuData = retVal.Body.sRetuData;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetBatchDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetItemStockResponse BWPOSServiceSoap.GetItemStock(GetItemStockRequest request)
        {
            return base.Channel.GetItemStock(request);
        }

        public bool GetItemStock(string sBranchNo, string sItemNo, string sColorNo, string sCmNo, string sBatchNo, ref double dStock, ref string errMsg)
        {
            GetItemStockRequest inValue = new GetItemStockRequest();
            inValue.Body = new GetItemStockRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sItemNo = sItemNo;
            inValue.Body.sColorNo = sColorNo;
            inValue.Body.sCmNo = sCmNo;
            inValue.Body.sBatchNo = sBatchNo;
            inValue.Body.dStock = dStock;
            inValue.Body.errMsg = errMsg;
            GetItemStockResponse retVal = ((BWPOSServiceSoap)(this)).GetItemStock(inValue);
            dStock = retVal.Body.dStock;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetItemStockResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetItemAllStockResponse BWPOSServiceSoap.GetItemAllStock(GetItemAllStockRequest request)
        {
            return base.Channel.GetItemAllStock(request);
        }

        public bool GetItemAllStock(bool bAll, string sBranchNo, string sJhGroup, string sItemNo, string sColorNo, string sCmNo, ref string sData, ref string errMsg)
        {
            GetItemAllStockRequest inValue = new GetItemAllStockRequest();
            inValue.Body = new GetItemAllStockRequestBody();
            inValue.Body.bAll = bAll;
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sJhGroup = sJhGroup;
            inValue.Body.sItemNo = sItemNo;
            inValue.Body.sColorNo = sColorNo;
            inValue.Body.sCmNo = sCmNo;
            inValue.Body.sData = sData;
            inValue.Body.errMsg = errMsg;
            GetItemAllStockResponse retVal = ((BWPOSServiceSoap)(this)).GetItemAllStock(inValue);
            sData = retVal.Body.sData;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetItemAllStockResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSQLDataResponse BWPOSServiceSoap.GetSQLData(GetSQLDataRequest request)
        {
            return base.Channel.GetSQLData(request);
        }

        public bool GetSQLData(string sRound, string sPass, string sSQL, ref string sData, ref string errMsg)
        {
            GetSQLDataRequest inValue = new GetSQLDataRequest();
            inValue.Body = new GetSQLDataRequestBody();
            inValue.Body.sRound = sRound;
            inValue.Body.sPass = sPass;
            inValue.Body.sSQL = sSQL;
            inValue.Body.sData = sData;
            inValue.Body.errMsg = errMsg;
            GetSQLDataResponse retVal = ((BWPOSServiceSoap)(this)).GetSQLData(inValue);
            sData = retVal.Body.sData;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetSQLDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPosBranchJgResponse BWPOSServiceSoap.GetPosBranchJg(GetPosBranchJgRequest request)
        {
            return base.Channel.GetPosBranchJg(request);
        }

        public bool GetPosBranchJg(ref string sBranch, ref string errMsg)
        {
            GetPosBranchJgRequest inValue = new GetPosBranchJgRequest();
            inValue.Body = new GetPosBranchJgRequestBody();
            inValue.Body.sBranch = sBranch;
            inValue.Body.errMsg = errMsg;
            GetPosBranchJgResponse retVal = ((BWPOSServiceSoap)(this)).GetPosBranchJg(inValue);
            sBranch = retVal.Body.sBranch;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetPosBranchJgResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOrderSearchDataResponse BWPOSServiceSoap.GetOrderSearchData(GetOrderSearchDataRequest request)
        {
            return base.Channel.GetOrderSearchData(request);
        }

        public bool GetOrderSearchData(string sSheet, string sVip, string sCustName, string sTel, string sAddr, string sBranchNo, string sStatus, ref string sData, ref string errMsg)
        {
            GetOrderSearchDataRequest inValue = new GetOrderSearchDataRequest();
            inValue.Body = new GetOrderSearchDataRequestBody();
            inValue.Body.sSheet = sSheet;
            inValue.Body.sVip = sVip;
            inValue.Body.sCustName = sCustName;
            inValue.Body.sTel = sTel;
            inValue.Body.sAddr = sAddr;
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sStatus = sStatus;
            inValue.Body.sData = sData;
            inValue.Body.errMsg = errMsg;
            GetOrderSearchDataResponse retVal = ((BWPOSServiceSoap)(this)).GetOrderSearchData(inValue);
            sData = retVal.Body.sData;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetOrderSearchDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllBranchVipPauseResponse BWPOSServiceSoap.GetAllBranchVipPause(GetAllBranchVipPauseRequest request)
        {
            return base.Channel.GetAllBranchVipPause(request);
        }

        public bool GetAllBranchVipPause(string sBranchNo, string sVipNo, bool isAllBranch, ref string sData, ref string errMsg)
        {
            GetAllBranchVipPauseRequest inValue = new GetAllBranchVipPauseRequest();
            inValue.Body = new GetAllBranchVipPauseRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.isAllBranch = isAllBranch;
            inValue.Body.sData = sData;
            inValue.Body.errMsg = errMsg;
            GetAllBranchVipPauseResponse retVal = ((BWPOSServiceSoap)(this)).GetAllBranchVipPause(inValue);
            sData = retVal.Body.sData;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetAllBranchVipPauseResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllVIPPauseResponse BWPOSServiceSoap.GetAllVIPPause(GetAllVIPPauseRequest request)
        {
            return base.Channel.GetAllVIPPause(request);
        }

        public bool GetAllVIPPause(string sVipNo, ref string sData, ref string errMsg)
        {
            GetAllVIPPauseRequest inValue = new GetAllVIPPauseRequest();
            inValue.Body = new GetAllVIPPauseRequestBody();
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sData = sData;
            inValue.Body.errMsg = errMsg;
            GetAllVIPPauseResponse retVal = ((BWPOSServiceSoap)(this)).GetAllVIPPause(inValue);
            sData = retVal.Body.sData;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetAllVIPPauseResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetItemSheetPauseResponse BWPOSServiceSoap.GetItemSheetPause(GetItemSheetPauseRequest request)
        {
            return base.Channel.GetItemSheetPause(request);
        }

        public bool GetItemSheetPause(string sSheetNo, string sBranchNo, string sItemNo, ref double dQty, ref string errMsg)
        {
            GetItemSheetPauseRequest inValue = new GetItemSheetPauseRequest();
            inValue.Body = new GetItemSheetPauseRequestBody();
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sItemNo = sItemNo;
            inValue.Body.dQty = dQty;
            inValue.Body.errMsg = errMsg;
            GetItemSheetPauseResponse retVal = ((BWPOSServiceSoap)(this)).GetItemSheetPause(inValue);
            dQty = retVal.Body.dQty;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetItemSheetPauseResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsDealDataResponse BWPOSServiceSoap.InsDealData(InsDealDataRequest request)
        {
            return base.Channel.InsDealData(request);
        }

        public bool InsDealData(string sSheetNo, string sBranchNo, string sJh, string sWork, string sOperId, string dtNow, double dAmt, ref string errMsg)
        {
            InsDealDataRequest inValue = new InsDealDataRequest();
            inValue.Body = new InsDealDataRequestBody();
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sJh = sJh;
            inValue.Body.sWork = sWork;
            inValue.Body.sOperId = sOperId;
            inValue.Body.dtNow = dtNow;
            inValue.Body.dAmt = dAmt;
            inValue.Body.errMsg = errMsg;
            InsDealDataResponse retVal = ((BWPOSServiceSoap)(this)).InsDealData(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.InsDealDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JhIsValidResponse BWPOSServiceSoap.JhIsValid(JhIsValidRequest request)
        {
            return base.Channel.JhIsValid(request);
        }

        public bool JhIsValid(string sBranchNo, string sJh, string sPath, string sRound, ref bool bValid, ref string errMsg)
        {
            JhIsValidRequest inValue = new JhIsValidRequest();
            inValue.Body = new JhIsValidRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sJh = sJh;
            inValue.Body.sPath = sPath;
            inValue.Body.sRound = sRound;
            inValue.Body.bValid = bValid;
            inValue.Body.errMsg = errMsg;
            JhIsValidResponse retVal = ((BWPOSServiceSoap)(this)).JhIsValid(inValue);
            bValid = retVal.Body.bValid;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.JhIsValidResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JhIsUseResponse BWPOSServiceSoap.JhIsUse(JhIsUseRequest request)
        {
            return base.Channel.JhIsUse(request);
        }

        public bool JhIsUse(string sBranchNo, string sJh, ref bool bUse, ref string errMsg)
        {
            JhIsUseRequest inValue = new JhIsUseRequest();
            inValue.Body = new JhIsUseRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sJh = sJh;
            inValue.Body.bUse = bUse;
            inValue.Body.errMsg = errMsg;
            JhIsUseResponse retVal = ((BWPOSServiceSoap)(this)).JhIsUse(inValue);
            bUse = retVal.Body.bUse;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.JhIsUseResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InsOrderDataResponse BWPOSServiceSoap.InsOrderData(InsOrderDataRequest request)
        {
            return base.Channel.InsOrderData(request);
        }

        public bool InsOrderData(string sMaster, string sDetail, string sPay, string sCust, ref bool bSucc, ref string errMsg)
        {
            InsOrderDataRequest inValue = new InsOrderDataRequest();
            inValue.Body = new InsOrderDataRequestBody();
            inValue.Body.sMaster = sMaster;
            inValue.Body.sDetail = sDetail;
            inValue.Body.sPay = sPay;
            inValue.Body.sCust = sCust;
            inValue.Body.bSucc = bSucc;
            inValue.Body.errMsg = errMsg;
            InsOrderDataResponse retVal = ((BWPOSServiceSoap)(this)).InsOrderData(inValue);
            bSucc = retVal.Body.bSucc;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.InsOrderDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOrderDataResponse BWPOSServiceSoap.GetOrderData(GetOrderDataRequest request)
        {
            return base.Channel.GetOrderData(request);
        }

        public bool GetOrderData(string sSheetNo, ref string sorderMaster, ref string sorderDetail, ref string sorderPay, ref string sorderCust, ref string errMsg)
        {
            GetOrderDataRequest inValue = new GetOrderDataRequest();
            inValue.Body = new GetOrderDataRequestBody();
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sorderMaster = sorderMaster;
            inValue.Body.sorderDetail = sorderDetail;
            inValue.Body.sorderPay = sorderPay;
            inValue.Body.sorderCust = sorderCust;
            inValue.Body.errMsg = errMsg;
            GetOrderDataResponse retVal = ((BWPOSServiceSoap)(this)).GetOrderData(inValue);
            sorderMaster = retVal.Body.sorderMaster;
            sorderDetail = retVal.Body.sorderDetail;
            sorderPay = retVal.Body.sorderPay;
            sorderCust = retVal.Body.sorderCust;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetOrderDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SavePdDataResponse BWPOSServiceSoap.SavePdData(SavePdDataRequest request)
        {
            return base.Channel.SavePdData(request);
        }

        public bool SavePdData(string sPdData, ref bool bSucc, ref string errMsg)
        {
            SavePdDataRequest inValue = new SavePdDataRequest();
            inValue.Body = new SavePdDataRequestBody();
            inValue.Body.sPdData = sPdData;
            inValue.Body.bSucc = bSucc;
            inValue.Body.errMsg = errMsg;
            SavePdDataResponse retVal = ((BWPOSServiceSoap)(this)).SavePdData(inValue);
            bSucc = retVal.Body.bSucc;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.SavePdDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPdDataResponse BWPOSServiceSoap.GetPdData(GetPdDataRequest request)
        {
            return base.Channel.GetPdData(request);
        }

        public bool GetPdData(string sPcNo, ref string sInitData, ref string sTypeData, ref string sBakData, ref string sBakMore, ref string errMsg)
        {
            GetPdDataRequest inValue = new GetPdDataRequest();
            inValue.Body = new GetPdDataRequestBody();
            inValue.Body.sPcNo = sPcNo;
            inValue.Body.sInitData = sInitData;
            inValue.Body.sTypeData = sTypeData;
            inValue.Body.sBakData = sBakData;
            inValue.Body.sBakMore = sBakMore;
            inValue.Body.errMsg = errMsg;
            GetPdDataResponse retVal = ((BWPOSServiceSoap)(this)).GetPdData(inValue);
            sInitData = retVal.Body.sInitData;
            sTypeData = retVal.Body.sTypeData;
            sBakData = retVal.Body.sBakData;
            sBakMore = retVal.Body.sBakMore;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetPdDataResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSheetFlowResponse BWPOSServiceSoap.GetSheetFlow(GetSheetFlowRequest request)
        {
            return base.Channel.GetSheetFlow(request);
        }

        public bool GetSheetFlow(string sBranchNo, string sJh, string sDate, ref int iFlow, ref string errMsg)
        {
            GetSheetFlowRequest inValue = new GetSheetFlowRequest();
            inValue.Body = new GetSheetFlowRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sJh = sJh;
            inValue.Body.sDate = sDate;
            inValue.Body.iFlow = iFlow;
            inValue.Body.errMsg = errMsg;
            GetSheetFlowResponse retVal = ((BWPOSServiceSoap)(this)).GetSheetFlow(inValue);
            iFlow = retVal.Body.iFlow;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetSheetFlowResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipInnerFlagResponse BWPOSServiceSoap.GetVipInnerFlag(GetVipInnerFlagRequest request)
        {
            return base.Channel.GetVipInnerFlag(request);
        }

        public bool GetVipInnerFlag(string sJh, string sBranchNo, ref bool bFlag, ref string errMsg)
        {
            GetVipInnerFlagRequest inValue = new GetVipInnerFlagRequest();
            inValue.Body = new GetVipInnerFlagRequestBody();
            inValue.Body.sJh = sJh;
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.bFlag = bFlag;
            inValue.Body.errMsg = errMsg;
            GetVipInnerFlagResponse retVal = ((BWPOSServiceSoap)(this)).GetVipInnerFlag(inValue);
            bFlag = retVal.Body.bFlag;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetVipInnerFlagResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConnetionTestResponse BWPOSServiceSoap.ConnetionTest(ConnetionTestRequest request)
        {
            return base.Channel.ConnetionTest(request);
        }

        public bool ConnetionTest(ref string errMsg)
        {
            ConnetionTestRequest inValue = new ConnetionTestRequest();
            inValue.Body = new ConnetionTestRequestBody();
            inValue.Body.errMsg = errMsg;
            ConnetionTestResponse retVal = ((BWPOSServiceSoap)(this)).ConnetionTest(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.ConnetionTestResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSysVerResponse BWPOSServiceSoap.GetSysVer(GetSysVerRequest request)
        {
            return base.Channel.GetSysVer(request);
        }

        public bool GetSysVer(string type, ref string errMsg)
        {
            GetSysVerRequest inValue = new GetSysVerRequest();
            inValue.Body = new GetSysVerRequestBody();
            inValue.Body.type = type;
            inValue.Body.errMsg = errMsg;
            GetSysVerResponse retVal = ((BWPOSServiceSoap)(this)).GetSysVer(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetSysVerResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPosSysVarValueResponse BWPOSServiceSoap.GetPosSysVarValue(GetPosSysVarValueRequest request)
        {
            return base.Channel.GetPosSysVarValue(request);
        }

        public bool GetPosSysVarValue(string sBranchNo, string sVarId, ref string sValue, ref string errMsg)
        {
            GetPosSysVarValueRequest inValue = new GetPosSysVarValueRequest();
            inValue.Body = new GetPosSysVarValueRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sVarId = sVarId;
            inValue.Body.sValue = sValue;
            inValue.Body.errMsg = errMsg;
            GetPosSysVarValueResponse retVal = ((BWPOSServiceSoap)(this)).GetPosSysVarValue(inValue);
            sValue = retVal.Body.sValue;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetPosSysVarValueResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEmpSignImageResponse BWPOSServiceSoap.GetEmpSignImage(GetEmpSignImageRequest request)
        {
            return base.Channel.GetEmpSignImage(request);
        }

        public bool GetEmpSignImage(string sEmpNo, ref byte[] empSign, ref string errMsg)
        {
            GetEmpSignImageRequest inValue = new GetEmpSignImageRequest();
            inValue.Body = new GetEmpSignImageRequestBody();
            inValue.Body.sEmpNo = sEmpNo;
            inValue.Body.empSign = empSign;
            inValue.Body.errMsg = errMsg;
            GetEmpSignImageResponse retVal = ((BWPOSServiceSoap)(this)).GetEmpSignImage(inValue);
            empSign = retVal.Body.empSign;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetEmpSignImageResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecSQLTranResponse BWPOSServiceSoap.ExecSQLTran(ExecSQLTranRequest request)
        {
            return base.Channel.ExecSQLTran(request);
        }

        public bool ExecSQLTran(string sRound, string sPass, string sXmlData, string sSQL, ref string errMsg)
        {
            ExecSQLTranRequest inValue = new ExecSQLTranRequest();
            inValue.Body = new ExecSQLTranRequestBody();
            inValue.Body.sRound = sRound;
            inValue.Body.sPass = sPass;
            inValue.Body.sXmlData = sXmlData;
            inValue.Body.sSQL = sSQL;
            inValue.Body.errMsg = errMsg;
            ExecSQLTranResponse retVal = ((BWPOSServiceSoap)(this)).ExecSQLTran(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.ExecSQLTranResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecSQLTran_NewResponse BWPOSServiceSoap.ExecSQLTran_New(ExecSQLTran_NewRequest request)
        {
            return base.Channel.ExecSQLTran_New(request);
        }

        public bool ExecSQLTran_New(string sRound, string sPass, string sXmlData, string sSQL, string sTableNames, ref string errMsg)
        {
            ExecSQLTran_NewRequest inValue = new ExecSQLTran_NewRequest();
            inValue.Body = new ExecSQLTran_NewRequestBody();
            inValue.Body.sRound = sRound;
            inValue.Body.sPass = sPass;
            inValue.Body.sXmlData = sXmlData;
            inValue.Body.sSQL = sSQL;
            inValue.Body.sTableNames = sTableNames;
            inValue.Body.errMsg = errMsg;
            ExecSQLTran_NewResponse retVal = ((BWPOSServiceSoap)(this)).ExecSQLTran_New(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.ExecSQLTran_NewResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SayResponse BWPOSServiceSoap.Say(SayRequest request)
        {
            return base.Channel.Say(request);
        }

        public string Say(string strSay)
        {
            SayRequest inValue = new SayRequest();
            inValue.Body = new SayRequestBody();
            inValue.Body.strSay = strSay;
            SayResponse retVal = ((BWPOSServiceSoap)(this)).Say(inValue);
            return retVal.Body.SayResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WriteSayResponse BWPOSServiceSoap.WriteSay(WriteSayRequest request)
        {
            return base.Channel.WriteSay(request);
        }

        public void WriteSay(string strSay)
        {
            WriteSayRequest inValue = new WriteSayRequest();
            inValue.Body = new WriteSayRequestBody();
            inValue.Body.strSay = strSay;
            WriteSayResponse retVal = ((BWPOSServiceSoap)(this)).WriteSay(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBranchInfoResponse BWPOSServiceSoap.GetBranchInfo(GetBranchInfoRequest request)
        {
            return base.Channel.GetBranchInfo(request);
        }

        public void GetBranchInfo(ref string branchNo, ref string branchName, ref string databaseVer, ref string errMsg)
        {
            GetBranchInfoRequest inValue = new GetBranchInfoRequest();
            inValue.Body = new GetBranchInfoRequestBody();
            inValue.Body.branchNo = branchNo;
            inValue.Body.branchName = branchName;
            inValue.Body.databaseVer = databaseVer;
            inValue.Body.errMsg = errMsg;
            GetBranchInfoResponse retVal = ((BWPOSServiceSoap)(this)).GetBranchInfo(inValue);
            branchNo = retVal.Body.branchNo;
            branchName = retVal.Body.branchName;
            databaseVer = retVal.Body.databaseVer;
            errMsg = retVal.Body.errMsg;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TransDataUpResponse BWPOSServiceSoap.TransDataUp(TransDataUpRequest request)
        {
            return base.Channel.TransDataUp(request);
        }

        public BizResult TransDataUp(byte[] buffer, TableDesc[] tableDescs)
        {
            TransDataUpRequest inValue = new TransDataUpRequest();
            inValue.Body = new TransDataUpRequestBody();
            inValue.Body.buffer = buffer;
            inValue.Body.tableDescs = tableDescs;
            TransDataUpResponse retVal = ((BWPOSServiceSoap)(this)).TransDataUp(inValue);
            return retVal.Body.TransDataUpResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSvrTransTablesResponse BWPOSServiceSoap.GetSvrTransTables(GetSvrTransTablesRequest request)
        {
            return base.Channel.GetSvrTransTables(request);
        }

        public BizResult GetSvrTransTables(ref TableDesc[] tableDescs, TransType transType, bool isCurrentDate)
        {
            GetSvrTransTablesRequest inValue = new GetSvrTransTablesRequest();
            inValue.Body = new GetSvrTransTablesRequestBody();
            inValue.Body.tableDescs = tableDescs;
            inValue.Body.transType = transType;
            inValue.Body.isCurrentDate = isCurrentDate;
            GetSvrTransTablesResponse retVal = ((BWPOSServiceSoap)(this)).GetSvrTransTables(inValue);
            tableDescs = retVal.Body.tableDescs;
            return retVal.Body.GetSvrTransTablesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSvrDownTableDescsResponse BWPOSServiceSoap.GetSvrDownTableDescs(GetSvrDownTableDescsRequest request)
        {
            return base.Channel.GetSvrDownTableDescs(request);
        }

        public bool GetSvrDownTableDescs(ref TableDesc[] tableDescs, string jh, TransType tranType, ref string errMsg)
        {
            GetSvrDownTableDescsRequest inValue = new GetSvrDownTableDescsRequest();
            inValue.Body = new GetSvrDownTableDescsRequestBody();
            inValue.Body.tableDescs = tableDescs;
            inValue.Body.jh = jh;
            inValue.Body.tranType = tranType;
            inValue.Body.errMsg = errMsg;
            GetSvrDownTableDescsResponse retVal = ((BWPOSServiceSoap)(this)).GetSvrDownTableDescs(inValue);
            tableDescs = retVal.Body.tableDescs;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetSvrDownTableDescsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSvrRandResponse BWPOSServiceSoap.GetSvrRand(GetSvrRandRequest request)
        {
            return base.Channel.GetSvrRand(request);
        }

        public bool GetSvrRand(string sBranch, ref string sRund, ref string errMsg)
        {
            GetSvrRandRequest inValue = new GetSvrRandRequest();
            inValue.Body = new GetSvrRandRequestBody();
            inValue.Body.sBranch = sBranch;
            inValue.Body.sRund = sRund;
            inValue.Body.errMsg = errMsg;
            GetSvrRandResponse retVal = ((BWPOSServiceSoap)(this)).GetSvrRand(inValue);
            sRund = retVal.Body.sRund;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetSvrRandResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TransDataDownResponse BWPOSServiceSoap.TransDataDown(TransDataDownRequest request)
        {
            return base.Channel.TransDataDown(request);
        }

        public BizResult TransDataDown(string jh, bool isFirstDown, int iPageIndex, int iPageSize, TableDesc tablDesc, out byte[] buffers)
        {
            TransDataDownRequest inValue = new TransDataDownRequest();
            inValue.Body = new TransDataDownRequestBody();
            inValue.Body.jh = jh;
            inValue.Body.isFirstDown = isFirstDown;
            inValue.Body.iPageIndex = iPageIndex;
            inValue.Body.iPageSize = iPageSize;
            inValue.Body.tablDesc = tablDesc;
            TransDataDownResponse retVal = ((BWPOSServiceSoap)(this)).TransDataDown(inValue);
            buffers = retVal.Body.buffers;
            return retVal.Body.TransDataDownResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipAddrResponse BWPOSServiceSoap.GetVipAddr(GetVipAddrRequest request)
        {
            return base.Channel.GetVipAddr(request);
        }

        public string GetVipAddr(string branchNo, string jh)
        {
            GetVipAddrRequest inValue = new GetVipAddrRequest();
            inValue.Body = new GetVipAddrRequestBody();
            inValue.Body.branchNo = branchNo;
            inValue.Body.jh = jh;
            GetVipAddrResponse retVal = ((BWPOSServiceSoap)(this)).GetVipAddr(inValue);
            return retVal.Body.GetVipAddrResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPosSpecSumResponse BWPOSServiceSoap.GetPosSpecSum(GetPosSpecSumRequest request)
        {
            return base.Channel.GetPosSpecSum(request);
        }

        public int GetPosSpecSum(string sBranchNo)
        {
            GetPosSpecSumRequest inValue = new GetPosSpecSumRequest();
            inValue.Body = new GetPosSpecSumRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            GetPosSpecSumResponse retVal = ((BWPOSServiceSoap)(this)).GetPosSpecSum(inValue);
            return retVal.Body.GetPosSpecSumResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUntreadtedShopOrderResponse BWPOSServiceSoap.GetUntreadtedShopOrder(GetUntreadtedShopOrderRequest request)
        {
            return base.Channel.GetUntreadtedShopOrder(request);
        }

        public string GetUntreadtedShopOrder(string branchNo)
        {
            GetUntreadtedShopOrderRequest inValue = new GetUntreadtedShopOrderRequest();
            inValue.Body = new GetUntreadtedShopOrderRequestBody();
            inValue.Body.branchNo = branchNo;
            GetUntreadtedShopOrderResponse retVal = ((BWPOSServiceSoap)(this)).GetUntreadtedShopOrder(inValue);
            return retVal.Body.GetUntreadtedShopOrderResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetShopOrderResponse BWPOSServiceSoap.GetShopOrder(GetShopOrderRequest request)
        {
            return base.Channel.GetShopOrder(request);
        }

        public bool GetShopOrder(string orderNo, ref string master, ref string detail, ref string errMsg)
        {
            GetShopOrderRequest inValue = new GetShopOrderRequest();
            inValue.Body = new GetShopOrderRequestBody();
            inValue.Body.orderNo = orderNo;
            inValue.Body.master = master;
            inValue.Body.detail = detail;
            inValue.Body.errMsg = errMsg;
            GetShopOrderResponse retVal = ((BWPOSServiceSoap)(this)).GetShopOrder(inValue);
            master = retVal.Body.master;
            detail = retVal.Body.detail;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetShopOrderResult;
        }
    }
}
