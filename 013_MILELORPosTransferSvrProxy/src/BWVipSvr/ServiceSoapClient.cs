namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceSoapClient : System.ServiceModel.ClientBase<ServiceSoap>, ServiceSoap {
        
        public ServiceSoapClient() {
        }
        
        public ServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HelloWorldResponse ServiceSoap.HelloWorld(HelloWorldRequest request) {
            return base.Channel.HelloWorld(request);
        }
        
        public string HelloWorld(string str) {
            HelloWorldRequest inValue = new HelloWorldRequest();
            inValue.Body = new HelloWorldRequestBody();
            inValue.Body.str = str;
            HelloWorldResponse retVal = ((ServiceSoap)(this)).HelloWorld(inValue);
            return retVal.Body.HelloWorldResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipSrvVersionResponse ServiceSoap.GetVipSrvVersion(GetVipSrvVersionRequest request) {
            return base.Channel.GetVipSrvVersion(request);
        }
        
        public string GetVipSrvVersion(string sKey) {
            GetVipSrvVersionRequest inValue = new GetVipSrvVersionRequest();
            inValue.Body = new GetVipSrvVersionRequestBody();
            inValue.Body.sKey = sKey;
            GetVipSrvVersionResponse retVal = ((ServiceSoap)(this)).GetVipSrvVersion(inValue);
            return retVal.Body.GetVipSrvVersionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDataResponse ServiceSoap.GetData(GetDataRequest request) {
            return base.Channel.GetData(request);
        }
        
        public string GetData(string aSQL, string sKey, out string Error) {
            GetDataRequest inValue = new GetDataRequest();
            inValue.Body = new GetDataRequestBody();
            inValue.Body.aSQL = aSQL;
            inValue.Body.sKey = sKey;
            GetDataResponse retVal = ((ServiceSoap)(this)).GetData(inValue);
            Error = retVal.Body.Error;
            return retVal.Body.GetDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUniQueryDataResponse ServiceSoap.GetUniQueryData(GetUniQueryDataRequest request) {
            return base.Channel.GetUniQueryData(request);
        }
        
        public string GetUniQueryData(string aSQL, string sKey, out string Error) {
            GetUniQueryDataRequest inValue = new GetUniQueryDataRequest();
            inValue.Body = new GetUniQueryDataRequestBody();
            inValue.Body.aSQL = aSQL;
            inValue.Body.sKey = sKey;
            GetUniQueryDataResponse retVal = ((ServiceSoap)(this)).GetUniQueryData(inValue);
            Error = retVal.Body.Error;
            return retVal.Body.GetUniQueryDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipDataResponse ServiceSoap.GetVipData(GetVipDataRequest request) {
            return base.Channel.GetVipData(request);
        }
        
        public int GetVipData(string sSqlRow, string sqlData, string sKey, out string sMsg, out string sData) {
            GetVipDataRequest inValue = new GetVipDataRequest();
            inValue.Body = new GetVipDataRequestBody();
            inValue.Body.sSqlRow = sSqlRow;
            inValue.Body.sqlData = sqlData;
            inValue.Body.sKey = sKey;
            GetVipDataResponse retVal = ((ServiceSoap)(this)).GetVipData(inValue);
            sMsg = retVal.Body.sMsg;
            sData = retVal.Body.sData;
            return retVal.Body.GetVipDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSQLFromTableResponse ServiceSoap.GetSQLFromTable(GetSQLFromTableRequest request) {
            return base.Channel.GetSQLFromTable(request);
        }
        
        public string GetSQLFromTable(string sTableName, string sVer, string sKey, out string ErrMsg) {
            GetSQLFromTableRequest inValue = new GetSQLFromTableRequest();
            inValue.Body = new GetSQLFromTableRequestBody();
            inValue.Body.sTableName = sTableName;
            inValue.Body.sVer = sVer;
            inValue.Body.sKey = sKey;
            GetSQLFromTableResponse retVal = ((ServiceSoap)(this)).GetSQLFromTable(inValue);
            ErrMsg = retVal.Body.ErrMsg;
            return retVal.Body.GetSQLFromTableResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSearchTelSQLResponse ServiceSoap.GetSearchTelSQL(GetSearchTelSQLRequest request) {
            return base.Channel.GetSearchTelSQL(request);
        }
        
        public int GetSearchTelSQL(string Tel, string sKey, out string sSQL, out string ErrMsg, out string sData) {
            GetSearchTelSQLRequest inValue = new GetSearchTelSQLRequest();
            inValue.Body = new GetSearchTelSQLRequestBody();
            inValue.Body.Tel = Tel;
            inValue.Body.sKey = sKey;
            GetSearchTelSQLResponse retVal = ((ServiceSoap)(this)).GetSearchTelSQL(inValue);
            sSQL = retVal.Body.sSQL;
            ErrMsg = retVal.Body.ErrMsg;
            sData = retVal.Body.sData;
            return retVal.Body.GetSearchTelSQLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSearchCardNoSQLResponse ServiceSoap.GetSearchCardNoSQL(GetSearchCardNoSQLRequest request) {
            return base.Channel.GetSearchCardNoSQL(request);
        }
        
        public int GetSearchCardNoSQL(string CardNo, string sKey, out string sSQL, out string ErrMsg, out string sData) {
            GetSearchCardNoSQLRequest inValue = new GetSearchCardNoSQLRequest();
            inValue.Body = new GetSearchCardNoSQLRequestBody();
            inValue.Body.CardNo = CardNo;
            inValue.Body.sKey = sKey;
            GetSearchCardNoSQLResponse retVal = ((ServiceSoap)(this)).GetSearchCardNoSQL(inValue);
            sSQL = retVal.Body.sSQL;
            ErrMsg = retVal.Body.ErrMsg;
            sData = retVal.Body.sData;
            return retVal.Body.GetSearchCardNoSQLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStampStatusResponse ServiceSoap.GetStampStatus(GetStampStatusRequest request) {
            return base.Channel.GetStampStatus(request);
        }
        
        public int GetStampStatus(string sbranchno, string sNo, string sKey, out double dAmt, out double spayrate, out string scanmore, out string scanchange, out string sErr) {
            GetStampStatusRequest inValue = new GetStampStatusRequest();
            inValue.Body = new GetStampStatusRequestBody();
            inValue.Body.sbranchno = sbranchno;
            inValue.Body.sNo = sNo;
            inValue.Body.sKey = sKey;
            GetStampStatusResponse retVal = ((ServiceSoap)(this)).GetStampStatus(inValue);
            dAmt = retVal.Body.dAmt;
            spayrate = retVal.Body.spayrate;
            scanmore = retVal.Body.scanmore;
            scanchange = retVal.Body.scanchange;
            sErr = retVal.Body.sErr;
            return retVal.Body.GetStampStatusResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UseVIPCardResponse ServiceSoap.UseVIPCard(UseVIPCardRequest request) {
            return base.Channel.UseVIPCard(request);
        }
        
        public bool UseVIPCard(string sMac, string sClientJH, string sbranchno, string soperid, string doperdate, string scardno, string svipno, string sviptypeno, int ioperintegral, double foperamt, double fdiscountamt, string sSheetno, string soperNote, string sKey, out string errmsg) {
            UseVIPCardRequest inValue = new UseVIPCardRequest();
            inValue.Body = new UseVIPCardRequestBody();
            inValue.Body.sMac = sMac;
            inValue.Body.sClientJH = sClientJH;
            inValue.Body.sbranchno = sbranchno;
            inValue.Body.soperid = soperid;
            inValue.Body.doperdate = doperdate;
            inValue.Body.scardno = scardno;
            inValue.Body.svipno = svipno;
            inValue.Body.sviptypeno = sviptypeno;
            inValue.Body.ioperintegral = ioperintegral;
            inValue.Body.foperamt = foperamt;
            inValue.Body.fdiscountamt = fdiscountamt;
            inValue.Body.sSheetno = sSheetno;
            inValue.Body.soperNote = soperNote;
            inValue.Body.sKey = sKey;
            UseVIPCardResponse retVal = ((ServiceSoap)(this)).UseVIPCard(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.UseVIPCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PauseAmtPayResponse ServiceSoap.PauseAmtPay(PauseAmtPayRequest request) {
            return base.Channel.PauseAmtPay(request);
        }
        
        public bool PauseAmtPay(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey, out string errMsg) {
            PauseAmtPayRequest inValue = new PauseAmtPayRequest();
            inValue.Body = new PauseAmtPayRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.dOperAmt = dOperAmt;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sKey = sKey;
            PauseAmtPayResponse retVal = ((ServiceSoap)(this)).PauseAmtPay(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.PauseAmtPayResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReturnAmtPayResponse ServiceSoap.ReturnAmtPay(ReturnAmtPayRequest request) {
            return base.Channel.ReturnAmtPay(request);
        }
        
        public bool ReturnAmtPay(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey, out string errmsg) {
            ReturnAmtPayRequest inValue = new ReturnAmtPayRequest();
            inValue.Body = new ReturnAmtPayRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.dOperAmt = dOperAmt;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sKey = sKey;
            ReturnAmtPayResponse retVal = ((ServiceSoap)(this)).ReturnAmtPay(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.ReturnAmtPayResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveTableResponse ServiceSoap.SaveTable(SaveTableRequest request) {
            return base.Channel.SaveTable(request);
        }
        
        public bool SaveTable(string aTableName, string aKeyField, string aData, string sKey, out string errMsg) {
            SaveTableRequest inValue = new SaveTableRequest();
            inValue.Body = new SaveTableRequestBody();
            inValue.Body.aTableName = aTableName;
            inValue.Body.aKeyField = aKeyField;
            inValue.Body.aData = aData;
            inValue.Body.sKey = sKey;
            SaveTableResponse retVal = ((ServiceSoap)(this)).SaveTable(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.SaveTableResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetVipIntegralResponse ServiceSoap.SetVipIntegral(SetVipIntegralRequest request) {
            return base.Channel.SetVipIntegral(request);
        }
        
        public bool SetVipIntegral(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double Integral, string sSheetNo, string sMemo, double fSaleAmt, double fZKAmt, string sVoucherNo, string sKey, out string errmsg) {
            SetVipIntegralRequest inValue = new SetVipIntegralRequest();
            inValue.Body = new SetVipIntegralRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.Integral = Integral;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.fSaleAmt = fSaleAmt;
            inValue.Body.fZKAmt = fZKAmt;
            inValue.Body.sVoucherNo = sVoucherNo;
            inValue.Body.sKey = sKey;
            SetVipIntegralResponse retVal = ((ServiceSoap)(this)).SetVipIntegral(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.SetVipIntegralResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetVipSpareResponse ServiceSoap.SetVipSpare(SetVipSpareRequest request) {
            return base.Channel.SetVipSpare(request);
        }
        
        public bool SetVipSpare(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sKey, out string errmsg) {
            SetVipSpareRequest inValue = new SetVipSpareRequest();
            inValue.Body = new SetVipSpareRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.discountamt = discountamt;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sKey = sKey;
            SetVipSpareResponse retVal = ((ServiceSoap)(this)).SetVipSpare(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.SetVipSpareResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStampTypeResponse ServiceSoap.GetStampType(GetStampTypeRequest request) {
            return base.Channel.GetStampType(request);
        }
        
        public bool GetStampType(string sNo, string sBranchNo, ref string sType, string sKey, out string sErr) {
            GetStampTypeRequest inValue = new GetStampTypeRequest();
            inValue.Body = new GetStampTypeRequestBody();
            inValue.Body.sNo = sNo;
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sType = sType;
            inValue.Body.sKey = sKey;
            GetStampTypeResponse retVal = ((ServiceSoap)(this)).GetStampType(inValue);
            sType = retVal.Body.sType;
            sErr = retVal.Body.sErr;
            return retVal.Body.GetStampTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardCreateResponse ServiceSoap.CardCreate(CardCreateRequest request) {
            return base.Channel.CardCreate(request);
        }
        
        public bool CardCreate(string sJhNo, string aOperId, string aCardNo, string aCardType, string aIsSaving, double aLeastAmt, double aInitAmt, string aCtrlTimes, int aLimitTimes, string aCtrlValid, string aValidStart, string aValidEnd, string aMemo, string sKey, out string aMsg) {
            CardCreateRequest inValue = new CardCreateRequest();
            inValue.Body = new CardCreateRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aOperId = aOperId;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aCardType = aCardType;
            inValue.Body.aIsSaving = aIsSaving;
            inValue.Body.aLeastAmt = aLeastAmt;
            inValue.Body.aInitAmt = aInitAmt;
            inValue.Body.aCtrlTimes = aCtrlTimes;
            inValue.Body.aLimitTimes = aLimitTimes;
            inValue.Body.aCtrlValid = aCtrlValid;
            inValue.Body.aValidStart = aValidStart;
            inValue.Body.aValidEnd = aValidEnd;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardCreateResponse retVal = ((ServiceSoap)(this)).CardCreate(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardCreateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardWriteResponse ServiceSoap.CardWrite(CardWriteRequest request) {
            return base.Channel.CardWrite(request);
        }
        
        public bool CardWrite(string sJhNo, string aUserID, string aCardNo, string sKey, out string aMsg) {
            CardWriteRequest inValue = new CardWriteRequest();
            inValue.Body = new CardWriteRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.sKey = sKey;
            CardWriteResponse retVal = ((ServiceSoap)(this)).CardWrite(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardWriteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardDeleteResponse ServiceSoap.CardDelete(CardDeleteRequest request) {
            return base.Channel.CardDelete(request);
        }
        
        public bool CardDelete(string sJhNo, string aUserID, string aCardNo, string aMemo, string sKey, out string aMsg) {
            CardDeleteRequest inValue = new CardDeleteRequest();
            inValue.Body = new CardDeleteRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardDeleteResponse retVal = ((ServiceSoap)(this)).CardDelete(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardDeleteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardPublishResponse ServiceSoap.CardPublish(CardPublishRequest request) {
            return base.Channel.CardPublish(request);
        }
        
        public bool CardPublish(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aVipNo, string aVipType, string aIsSaving, double aInitAmt, double aLeastAmt, double initGiveAmt, string aCtrlNum, int aLimitNum, string aCtrlDay, string adtBegin, string adtEnd, string aPassword, string aMemo, string sKey, out string aMsg) {
            CardPublishRequest inValue = new CardPublishRequest();
            inValue.Body = new CardPublishRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserId = aUserId;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aVipNo = aVipNo;
            inValue.Body.aVipType = aVipType;
            inValue.Body.aIsSaving = aIsSaving;
            inValue.Body.aInitAmt = aInitAmt;
            inValue.Body.aLeastAmt = aLeastAmt;
            inValue.Body.initGiveAmt = initGiveAmt;
            inValue.Body.aCtrlNum = aCtrlNum;
            inValue.Body.aLimitNum = aLimitNum;
            inValue.Body.aCtrlDay = aCtrlDay;
            inValue.Body.adtBegin = adtBegin;
            inValue.Body.adtEnd = adtEnd;
            inValue.Body.aPassword = aPassword;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardPublishResponse retVal = ((ServiceSoap)(this)).CardPublish(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardPublishResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChnagePasswordResponse ServiceSoap.ChnagePassword(ChnagePasswordRequest request) {
            return base.Channel.ChnagePassword(request);
        }
        
        public bool ChnagePassword(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aOldPass, string aNewPass, string aMemo, string sKey, out string aMsg) {
            ChnagePasswordRequest inValue = new ChnagePasswordRequest();
            inValue.Body = new ChnagePasswordRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserId = aUserId;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aOldPass = aOldPass;
            inValue.Body.aNewPass = aNewPass;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            ChnagePasswordResponse retVal = ((ServiceSoap)(this)).ChnagePassword(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.ChnagePasswordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardSetPasswordResponse ServiceSoap.CardSetPassword(CardSetPasswordRequest request) {
            return base.Channel.CardSetPassword(request);
        }
        
        public bool CardSetPassword(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aNewPass, string aOperTxt, string aMemo, string sKey, out string aMsg) {
            CardSetPasswordRequest inValue = new CardSetPasswordRequest();
            inValue.Body = new CardSetPasswordRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserId = aUserId;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aNewPass = aNewPass;
            inValue.Body.aOperTxt = aOperTxt;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardSetPasswordResponse retVal = ((ServiceSoap)(this)).CardSetPassword(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardSetPasswordResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LossAndLockResponse ServiceSoap.LossAndLock(LossAndLockRequest request) {
            return base.Channel.LossAndLock(request);
        }
        
        public bool LossAndLock(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aPassword, string aMemo, string sKey, out string aMsg) {
            LossAndLockRequest inValue = new LossAndLockRequest();
            inValue.Body = new LossAndLockRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserId = aUserId;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aPassword = aPassword;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            LossAndLockResponse retVal = ((ServiceSoap)(this)).LossAndLock(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.LossAndLockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBackAndUnLockResponse ServiceSoap.GetBackAndUnLock(GetBackAndUnLockRequest request) {
            return base.Channel.GetBackAndUnLock(request);
        }
        
        public bool GetBackAndUnLock(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aPassword, string aMemo, string sKey, out string aMsg) {
            GetBackAndUnLockRequest inValue = new GetBackAndUnLockRequest();
            inValue.Body = new GetBackAndUnLockRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserId = aUserId;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aPassword = aPassword;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            GetBackAndUnLockResponse retVal = ((ServiceSoap)(this)).GetBackAndUnLock(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.GetBackAndUnLockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReNewCardResponse ServiceSoap.ReNewCard(ReNewCardRequest request) {
            return base.Channel.ReNewCard(request);
        }
        
        public bool ReNewCard(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aNewCard, string aNewCardPassword, double aFyAmt, string aMemo, string sKey, out string aMsg) {
            ReNewCardRequest inValue = new ReNewCardRequest();
            inValue.Body = new ReNewCardRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aPassword = aPassword;
            inValue.Body.aNewCard = aNewCard;
            inValue.Body.aNewCardPassword = aNewCardPassword;
            inValue.Body.aFyAmt = aFyAmt;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            ReNewCardResponse retVal = ((ServiceSoap)(this)).ReNewCard(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.ReNewCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeNewCardResponse ServiceSoap.ChangeNewCard(ChangeNewCardRequest request) {
            return base.Channel.ChangeNewCard(request);
        }
        
        public bool ChangeNewCard(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aNewCard, string aNewPassword, double aFyAmt, string aMemo, string sKey, out string aMsg) {
            ChangeNewCardRequest inValue = new ChangeNewCardRequest();
            inValue.Body = new ChangeNewCardRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aPassword = aPassword;
            inValue.Body.aNewCard = aNewCard;
            inValue.Body.aNewPassword = aNewPassword;
            inValue.Body.aFyAmt = aFyAmt;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            ChangeNewCardResponse retVal = ((ServiceSoap)(this)).ChangeNewCard(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.ChangeNewCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardReturnResponse ServiceSoap.CardReturn(CardReturnRequest request) {
            return base.Channel.CardReturn(request);
        }
        
        public bool CardReturn(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, double aFyAmt, string aMemo, string sKey, out string aMsg) {
            CardReturnRequest inValue = new CardReturnRequest();
            inValue.Body = new CardReturnRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aPassword = aPassword;
            inValue.Body.aFyAmt = aFyAmt;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardReturnResponse retVal = ((ServiceSoap)(this)).CardReturn(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardReturnResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardCallBackResponse ServiceSoap.CardCallBack(CardCallBackRequest request) {
            return base.Channel.CardCallBack(request);
        }
        
        public bool CardCallBack(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aMemo, string sKey, out string aMsg) {
            CardCallBackRequest inValue = new CardCallBackRequest();
            inValue.Body = new CardCallBackRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aPassword = aPassword;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardCallBackResponse retVal = ((ServiceSoap)(this)).CardCallBack(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardCallBackResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardDelayResponse ServiceSoap.CardDelay(CardDelayRequest request) {
            return base.Channel.CardDelay(request);
        }
        
        public bool CardDelay(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aDelayFlag, int aDayNum, string aValidDate, double aFyAmt, string aMemo, string sKey, out string aMsg) {
            CardDelayRequest inValue = new CardDelayRequest();
            inValue.Body = new CardDelayRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aDelayFlag = aDelayFlag;
            inValue.Body.aDayNum = aDayNum;
            inValue.Body.aValidDate = aValidDate;
            inValue.Body.aFyAmt = aFyAmt;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardDelayResponse retVal = ((ServiceSoap)(this)).CardDelay(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardDelayResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardPayFeeResponse ServiceSoap.CardPayFee(CardPayFeeRequest request) {
            return base.Channel.CardPayFee(request);
        }
        
        public bool CardPayFee(string sJhNo, string aBranchNo, string aUserID, string aCardNo, double aFyAmt, string aMemo, string sKey, out string aMsg) {
            CardPayFeeRequest inValue = new CardPayFeeRequest();
            inValue.Body = new CardPayFeeRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aFyAmt = aFyAmt;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardPayFeeResponse retVal = ((ServiceSoap)(this)).CardPayFee(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardPayFeeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardCongealResponse ServiceSoap.CardCongeal(CardCongealRequest request) {
            return base.Channel.CardCongeal(request);
        }
        
        public bool CardCongeal(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aMemo, string sKey, out string aMsg) {
            CardCongealRequest inValue = new CardCongealRequest();
            inValue.Body = new CardCongealRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardCongealResponse retVal = ((ServiceSoap)(this)).CardCongeal(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardCongealResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardThawResponse ServiceSoap.CardThaw(CardThawRequest request) {
            return base.Channel.CardThaw(request);
        }
        
        public bool CardThaw(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aMemo, string sKey, out string aMsg) {
            CardThawRequest inValue = new CardThawRequest();
            inValue.Body = new CardThawRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardThawResponse retVal = ((ServiceSoap)(this)).CardThaw(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardThawResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CardFillMoneyResponse ServiceSoap.CardFillMoney(CardFillMoneyRequest request) {
            return base.Channel.CardFillMoney(request);
        }
        
        public bool CardFillMoney(string sJhNo, string aBranchNo, string aUserID, string aCardNo, double aMoney, double aGiveMoney, string aMemo, string sKey, out string aMsg) {
            CardFillMoneyRequest inValue = new CardFillMoneyRequest();
            inValue.Body = new CardFillMoneyRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aMoney = aMoney;
            inValue.Body.aGiveMoney = aGiveMoney;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            CardFillMoneyResponse retVal = ((ServiceSoap)(this)).CardFillMoney(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.CardFillMoneyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TicketCreateResponse ServiceSoap.TicketCreate(TicketCreateRequest request) {
            return base.Channel.TicketCreate(request);
        }
        
        public bool TicketCreate(string aOperId, string aCardNo, string aTicketType, string aStatus, string aValidType, string aValidStart, string aValidEnd, double aValidDay, string aMemo, string sKey, out string aMsg) {
            TicketCreateRequest inValue = new TicketCreateRequest();
            inValue.Body = new TicketCreateRequestBody();
            inValue.Body.aOperId = aOperId;
            inValue.Body.aCardNo = aCardNo;
            inValue.Body.aTicketType = aTicketType;
            inValue.Body.aStatus = aStatus;
            inValue.Body.aValidType = aValidType;
            inValue.Body.aValidStart = aValidStart;
            inValue.Body.aValidEnd = aValidEnd;
            inValue.Body.aValidDay = aValidDay;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            TicketCreateResponse retVal = ((ServiceSoap)(this)).TicketCreate(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.TicketCreateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TicketDeleteResponse ServiceSoap.TicketDelete(TicketDeleteRequest request) {
            return base.Channel.TicketDelete(request);
        }
        
        public bool TicketDelete(string aUserID, string aTicketNo, string aMemo, string sKey, out string aMsg) {
            TicketDeleteRequest inValue = new TicketDeleteRequest();
            inValue.Body = new TicketDeleteRequestBody();
            inValue.Body.aUserID = aUserID;
            inValue.Body.aTicketNo = aTicketNo;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            TicketDeleteResponse retVal = ((ServiceSoap)(this)).TicketDelete(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.TicketDeleteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TicketDBResponse ServiceSoap.TicketDB(TicketDBRequest request) {
            return base.Channel.TicketDB(request);
        }
        
        public bool TicketDB(string aTicketNo, string aUserID, string adBranchNo, string aMemo, string sKey, out string aMsg) {
            TicketDBRequest inValue = new TicketDBRequest();
            inValue.Body = new TicketDBRequestBody();
            inValue.Body.aTicketNo = aTicketNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.adBranchNo = adBranchNo;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            TicketDBResponse retVal = ((ServiceSoap)(this)).TicketDB(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.TicketDBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TicketPublishResponse ServiceSoap.TicketPublish(TicketPublishRequest request) {
            return base.Channel.TicketPublish(request);
        }
        
        public bool TicketPublish(string aBranchNo, string aTicketNo, string aUserID, string aCounter, string aCtrlType, int aValidDay, string adtStart, string adtEnd, string VipNo, string aMemo, string sKey, out string aMsg) {
            TicketPublishRequest inValue = new TicketPublishRequest();
            inValue.Body = new TicketPublishRequestBody();
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aTicketNo = aTicketNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aCounter = aCounter;
            inValue.Body.aCtrlType = aCtrlType;
            inValue.Body.aValidDay = aValidDay;
            inValue.Body.adtStart = adtStart;
            inValue.Body.adtEnd = adtEnd;
            inValue.Body.VipNo = VipNo;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            TicketPublishResponse retVal = ((ServiceSoap)(this)).TicketPublish(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.TicketPublishResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TicketCancelResponse ServiceSoap.TicketCancel(TicketCancelRequest request) {
            return base.Channel.TicketCancel(request);
        }
        
        public bool TicketCancel(string aBranchNo, string aTicketNo, string aUserID, string aMemo, string sKey, out string aMsg) {
            TicketCancelRequest inValue = new TicketCancelRequest();
            inValue.Body = new TicketCancelRequestBody();
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aTicketNo = aTicketNo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.aMemo = aMemo;
            inValue.Body.sKey = sKey;
            TicketCancelResponse retVal = ((ServiceSoap)(this)).TicketCancel(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.TicketCancelResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IntegralIncResponse ServiceSoap.IntegralInc(IntegralIncRequest request) {
            return base.Channel.IntegralInc(request);
        }
        
        public bool IntegralInc(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aMemo, string aUserID, string sKey, out string aMsg) {
            IntegralIncRequest inValue = new IntegralIncRequest();
            inValue.Body = new IntegralIncRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aVipNo = aVipNo;
            inValue.Body.aIntegral = aIntegral;
            inValue.Body.aMemo = aMemo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.sKey = sKey;
            IntegralIncResponse retVal = ((ServiceSoap)(this)).IntegralInc(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.IntegralIncResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IntegralDecResponse ServiceSoap.IntegralDec(IntegralDecRequest request) {
            return base.Channel.IntegralDec(request);
        }
        
        public bool IntegralDec(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aMemo, string aUserID, string sKey, out string aMsg) {
            IntegralDecRequest inValue = new IntegralDecRequest();
            inValue.Body = new IntegralDecRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aVipNo = aVipNo;
            inValue.Body.aIntegral = aIntegral;
            inValue.Body.aMemo = aMemo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.sKey = sKey;
            IntegralDecResponse retVal = ((ServiceSoap)(this)).IntegralDec(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.IntegralDecResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IntegralToItemResponse ServiceSoap.IntegralToItem(IntegralToItemRequest request) {
            return base.Channel.IntegralToItem(request);
        }
        
        public bool IntegralToItem(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aItemData, string aMemo, string aUserID, string sKey, out string aMsg) {
            IntegralToItemRequest inValue = new IntegralToItemRequest();
            inValue.Body = new IntegralToItemRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aVipNo = aVipNo;
            inValue.Body.aIntegral = aIntegral;
            inValue.Body.aItemData = aItemData;
            inValue.Body.aMemo = aMemo;
            inValue.Body.aUserID = aUserID;
            inValue.Body.sKey = sKey;
            IntegralToItemResponse retVal = ((ServiceSoap)(this)).IntegralToItem(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.IntegralToItemResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecGetallDeleteDataResponse ServiceSoap.ExecGetallDeleteData(ExecGetallDeleteDataRequest request) {
            return base.Channel.ExecGetallDeleteData(request);
        }
        
        public bool ExecGetallDeleteData(string sJH, double iNum, string sKey, out string ErrMsg) {
            ExecGetallDeleteDataRequest inValue = new ExecGetallDeleteDataRequest();
            inValue.Body = new ExecGetallDeleteDataRequestBody();
            inValue.Body.sJH = sJH;
            inValue.Body.iNum = iNum;
            inValue.Body.sKey = sKey;
            ExecGetallDeleteDataResponse retVal = ((ServiceSoap)(this)).ExecGetallDeleteData(inValue);
            ErrMsg = retVal.Body.ErrMsg;
            return retVal.Body.ExecGetallDeleteDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExceCommandResponse ServiceSoap.ExceCommand(ExceCommandRequest request) {
            return base.Channel.ExceCommand(request);
        }
        
        public bool ExceCommand(string aSQL, string sKey, out string ErrMsg) {
            ExceCommandRequest inValue = new ExceCommandRequest();
            inValue.Body = new ExceCommandRequestBody();
            inValue.Body.aSQL = aSQL;
            inValue.Body.sKey = sKey;
            ExceCommandResponse retVal = ((ServiceSoap)(this)).ExceCommand(inValue);
            ErrMsg = retVal.Body.ErrMsg;
            return retVal.Body.ExceCommandResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoSaveVipInfoResponse ServiceSoap.DoSaveVipInfo(DoSaveVipInfoRequest request) {
            return base.Channel.DoSaveVipInfo(request);
        }
        
        public bool DoSaveVipInfo(string sJhNo, string aUserId, string aBranchNo, string aVipNo, string aIsNewVip, string aVipType, string aVipData, double aInitIntegral, double aInitConsuMoney, double aInitSaveMoney, double aInitReturnMoney, string aOldVipGroupNo, string aNewVipGroupNo, string aCardData, string sKey, out string aMsg) {
            DoSaveVipInfoRequest inValue = new DoSaveVipInfoRequest();
            inValue.Body = new DoSaveVipInfoRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.aUserId = aUserId;
            inValue.Body.aBranchNo = aBranchNo;
            inValue.Body.aVipNo = aVipNo;
            inValue.Body.aIsNewVip = aIsNewVip;
            inValue.Body.aVipType = aVipType;
            inValue.Body.aVipData = aVipData;
            inValue.Body.aInitIntegral = aInitIntegral;
            inValue.Body.aInitConsuMoney = aInitConsuMoney;
            inValue.Body.aInitSaveMoney = aInitSaveMoney;
            inValue.Body.aInitReturnMoney = aInitReturnMoney;
            inValue.Body.aOldVipGroupNo = aOldVipGroupNo;
            inValue.Body.aNewVipGroupNo = aNewVipGroupNo;
            inValue.Body.aCardData = aCardData;
            inValue.Body.sKey = sKey;
            DoSaveVipInfoResponse retVal = ((ServiceSoap)(this)).DoSaveVipInfo(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.DoSaveVipInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConnectTestResponse ServiceSoap.ConnectTest(ConnectTestRequest request) {
            return base.Channel.ConnectTest(request);
        }
        
        public bool ConnectTest(string skey, out string aMsg) {
            ConnectTestRequest inValue = new ConnectTestRequest();
            inValue.Body = new ConnectTestRequestBody();
            inValue.Body.skey = skey;
            ConnectTestResponse retVal = ((ServiceSoap)(this)).ConnectTest(inValue);
            aMsg = retVal.Body.aMsg;
            return retVal.Body.ConnectTestResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConnectAndroidResponse ServiceSoap.ConnectAndroid(ConnectAndroidRequest request) {
            return base.Channel.ConnectAndroid(request);
        }
        
        public string ConnectAndroid(string skey) {
            ConnectAndroidRequest inValue = new ConnectAndroidRequest();
            inValue.Body = new ConnectAndroidRequestBody();
            inValue.Body.skey = skey;
            ConnectAndroidResponse retVal = ((ServiceSoap)(this)).ConnectAndroid(inValue);
            return retVal.Body.ConnectAndroidResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveTable_FlowResponse ServiceSoap.SaveTable_Flow(SaveTable_FlowRequest request) {
            return base.Channel.SaveTable_Flow(request);
        }
        
        public bool SaveTable_Flow(string branch_no, int group_no, string oper_id, string oper_date, string card_no, string vip_no, string viptype_no, string oper_type, double oper_integral, double oper_amt, double fact_amt, double give_amt, double fy_amt, string sheet_no, string oper_txt, string memo, string sKey, out string errMsg) {
            SaveTable_FlowRequest inValue = new SaveTable_FlowRequest();
            inValue.Body = new SaveTable_FlowRequestBody();
            inValue.Body.branch_no = branch_no;
            inValue.Body.group_no = group_no;
            inValue.Body.oper_id = oper_id;
            inValue.Body.oper_date = oper_date;
            inValue.Body.card_no = card_no;
            inValue.Body.vip_no = vip_no;
            inValue.Body.viptype_no = viptype_no;
            inValue.Body.oper_type = oper_type;
            inValue.Body.oper_integral = oper_integral;
            inValue.Body.oper_amt = oper_amt;
            inValue.Body.fact_amt = fact_amt;
            inValue.Body.give_amt = give_amt;
            inValue.Body.fy_amt = fy_amt;
            inValue.Body.sheet_no = sheet_no;
            inValue.Body.oper_txt = oper_txt;
            inValue.Body.memo = memo;
            inValue.Body.sKey = sKey;
            SaveTable_FlowResponse retVal = ((ServiceSoap)(this)).SaveTable_Flow(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.SaveTable_FlowResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipStamptypeResponse ServiceSoap.GetVipStamptype(GetVipStamptypeRequest request) {
            return base.Channel.GetVipStamptype(request);
        }
        
        public bool GetVipStamptype(string branchNo, string cardNo, string sKey, ref string stampType, ref string aMsg) {
            GetVipStamptypeRequest inValue = new GetVipStamptypeRequest();
            inValue.Body = new GetVipStamptypeRequestBody();
            inValue.Body.branchNo = branchNo;
            inValue.Body.cardNo = cardNo;
            inValue.Body.sKey = sKey;
            inValue.Body.stampType = stampType;
            inValue.Body.aMsg = aMsg;
            GetVipStamptypeResponse retVal = ((ServiceSoap)(this)).GetVipStamptype(inValue);
            stampType = retVal.Body.stampType;
            aMsg = retVal.Body.aMsg;
            return retVal.Body.GetVipStamptypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteProcedureResponse ServiceSoap.ExecuteProcedure(ExecuteProcedureRequest request) {
            return base.Channel.ExecuteProcedure(request);
        }
        
        public bool ExecuteProcedure(string strData, string sKey, ref string errMsg) {
            ExecuteProcedureRequest inValue = new ExecuteProcedureRequest();
            inValue.Body = new ExecuteProcedureRequestBody();
            inValue.Body.strData = strData;
            inValue.Body.sKey = sKey;
            inValue.Body.errMsg = errMsg;
            ExecuteProcedureResponse retVal = ((ServiceSoap)(this)).ExecuteProcedure(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.ExecuteProcedureResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteProcedureResultResponse ServiceSoap.ExecuteProcedureResult(ExecuteProcedureResultRequest request) {
            return base.Channel.ExecuteProcedureResult(request);
        }
        
        public bool ExecuteProcedureResult(string strData, ref string strResult, string sKey, ref string errMsg) {
            ExecuteProcedureResultRequest inValue = new ExecuteProcedureResultRequest();
            inValue.Body = new ExecuteProcedureResultRequestBody();
            inValue.Body.strData = strData;
            inValue.Body.strResult = strResult;
            inValue.Body.sKey = sKey;
            inValue.Body.errMsg = errMsg;
            ExecuteProcedureResultResponse retVal = ((ServiceSoap)(this)).ExecuteProcedureResult(inValue);
            strResult = retVal.Body.strResult;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.ExecuteProcedureResultResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecMoreSqlCommandResponse ServiceSoap.ExecMoreSqlCommand(ExecMoreSqlCommandRequest request) {
            return base.Channel.ExecMoreSqlCommand(request);
        }
        
        public bool ExecMoreSqlCommand(string aSQL, string sKey, out string ErrMsg) {
            ExecMoreSqlCommandRequest inValue = new ExecMoreSqlCommandRequest();
            inValue.Body = new ExecMoreSqlCommandRequestBody();
            inValue.Body.aSQL = aSQL;
            inValue.Body.sKey = sKey;
            ExecMoreSqlCommandResponse retVal = ((ServiceSoap)(this)).ExecMoreSqlCommand(inValue);
            ErrMsg = retVal.Body.ErrMsg;
            return retVal.Body.ExecMoreSqlCommandResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VipSearchCardNo_PBResponse ServiceSoap.VipSearchCardNo_PB(VipSearchCardNo_PBRequest request) {
            return base.Channel.VipSearchCardNo_PB(request);
        }
        
        public bool VipSearchCardNo_PB(string vipno, string tel, string ls_key, ref string strData, ref string sErr) {
            VipSearchCardNo_PBRequest inValue = new VipSearchCardNo_PBRequest();
            inValue.Body = new VipSearchCardNo_PBRequestBody();
            inValue.Body.vipno = vipno;
            inValue.Body.tel = tel;
            inValue.Body.ls_key = ls_key;
            inValue.Body.strData = strData;
            inValue.Body.sErr = sErr;
            VipSearchCardNo_PBResponse retVal = ((ServiceSoap)(this)).VipSearchCardNo_PB(inValue);
            strData = retVal.Body.strData;
            sErr = retVal.Body.sErr;
            return retVal.Body.VipSearchCardNo_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetData_PBResponse ServiceSoap.GetData_PB(GetData_PBRequest request) {
            return base.Channel.GetData_PB(request);
        }
        
        public bool GetData_PB(string aSQL, string sKey, ref string strData, ref string Error) {
            GetData_PBRequest inValue = new GetData_PBRequest();
            inValue.Body = new GetData_PBRequestBody();
            inValue.Body.aSQL = aSQL;
            inValue.Body.sKey = sKey;
            inValue.Body.strData = strData;
            inValue.Body.Error = Error;
            GetData_PBResponse retVal = ((ServiceSoap)(this)).GetData_PB(inValue);
            strData = retVal.Body.strData;
            Error = retVal.Body.Error;
            return retVal.Body.GetData_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipNo_PBResponse ServiceSoap.GetVipNo_PB(GetVipNo_PBRequest request) {
            return base.Channel.GetVipNo_PB(request);
        }
        
        public bool GetVipNo_PB(string vipNo, string sKey, ref string strData, ref string Error) {
            GetVipNo_PBRequest inValue = new GetVipNo_PBRequest();
            inValue.Body = new GetVipNo_PBRequestBody();
            inValue.Body.vipNo = vipNo;
            inValue.Body.sKey = sKey;
            inValue.Body.strData = strData;
            inValue.Body.Error = Error;
            GetVipNo_PBResponse retVal = ((ServiceSoap)(this)).GetVipNo_PB(inValue);
            strData = retVal.Body.strData;
            Error = retVal.Body.Error;
            return retVal.Body.GetVipNo_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindVipVipNo_PBResponse ServiceSoap.FindVipVipNo_PB(FindVipVipNo_PBRequest request) {
            return base.Channel.FindVipVipNo_PB(request);
        }
        
        public bool FindVipVipNo_PB(string vip_no, string card_no, string vip_tel, string vip_name, string sKey, ref string strData, ref string errMsg) {
            FindVipVipNo_PBRequest inValue = new FindVipVipNo_PBRequest();
            inValue.Body = new FindVipVipNo_PBRequestBody();
            inValue.Body.vip_no = vip_no;
            inValue.Body.card_no = card_no;
            inValue.Body.vip_tel = vip_tel;
            inValue.Body.vip_name = vip_name;
            inValue.Body.sKey = sKey;
            inValue.Body.strData = strData;
            inValue.Body.errMsg = errMsg;
            FindVipVipNo_PBResponse retVal = ((ServiceSoap)(this)).FindVipVipNo_PB(inValue);
            strData = retVal.Body.strData;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.FindVipVipNo_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCardNo_PBResponse ServiceSoap.GetCardNo_PB(GetCardNo_PBRequest request) {
            return base.Channel.GetCardNo_PB(request);
        }
        
        public bool GetCardNo_PB(string cardNo, string sKey, ref string strData, ref string Error) {
            GetCardNo_PBRequest inValue = new GetCardNo_PBRequest();
            inValue.Body = new GetCardNo_PBRequestBody();
            inValue.Body.cardNo = cardNo;
            inValue.Body.sKey = sKey;
            inValue.Body.strData = strData;
            inValue.Body.Error = Error;
            GetCardNo_PBResponse retVal = ((ServiceSoap)(this)).GetCardNo_PB(inValue);
            strData = retVal.Body.strData;
            Error = retVal.Body.Error;
            return retVal.Body.GetCardNo_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVIPToCard_PBResponse ServiceSoap.GetVIPToCard_PB(GetVIPToCard_PBRequest request) {
            return base.Channel.GetVIPToCard_PB(request);
        }
        
        public bool GetVIPToCard_PB(string cardNo, string sKey, ref string strData, ref string Error) {
            GetVIPToCard_PBRequest inValue = new GetVIPToCard_PBRequest();
            inValue.Body = new GetVIPToCard_PBRequestBody();
            inValue.Body.cardNo = cardNo;
            inValue.Body.sKey = sKey;
            inValue.Body.strData = strData;
            inValue.Body.Error = Error;
            GetVIPToCard_PBResponse retVal = ((ServiceSoap)(this)).GetVIPToCard_PB(inValue);
            strData = retVal.Body.strData;
            Error = retVal.Body.Error;
            return retVal.Body.GetVIPToCard_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipNoAndBranchNo_PBResponse ServiceSoap.GetVipNoAndBranchNo_PB(GetVipNoAndBranchNo_PBRequest request) {
            return base.Channel.GetVipNoAndBranchNo_PB(request);
        }
        
        public bool GetVipNoAndBranchNo_PB(string vipNo, string BranchNo, string sKey, ref string strData, ref string Error) {
            GetVipNoAndBranchNo_PBRequest inValue = new GetVipNoAndBranchNo_PBRequest();
            inValue.Body = new GetVipNoAndBranchNo_PBRequestBody();
            inValue.Body.vipNo = vipNo;
            inValue.Body.BranchNo = BranchNo;
            inValue.Body.sKey = sKey;
            inValue.Body.strData = strData;
            inValue.Body.Error = Error;
            GetVipNoAndBranchNo_PBResponse retVal = ((ServiceSoap)(this)).GetVipNoAndBranchNo_PB(inValue);
            strData = retVal.Body.strData;
            Error = retVal.Body.Error;
            return retVal.Body.GetVipNoAndBranchNo_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipNoAndGroupNo_PBResponse ServiceSoap.GetVipNoAndGroupNo_PB(GetVipNoAndGroupNo_PBRequest request) {
            return base.Channel.GetVipNoAndGroupNo_PB(request);
        }
        
        public bool GetVipNoAndGroupNo_PB(string vipNo, string branchNo, string sKey, ref string strData, ref string Error) {
            GetVipNoAndGroupNo_PBRequest inValue = new GetVipNoAndGroupNo_PBRequest();
            inValue.Body = new GetVipNoAndGroupNo_PBRequestBody();
            inValue.Body.vipNo = vipNo;
            inValue.Body.branchNo = branchNo;
            inValue.Body.sKey = sKey;
            inValue.Body.strData = strData;
            inValue.Body.Error = Error;
            GetVipNoAndGroupNo_PBResponse retVal = ((ServiceSoap)(this)).GetVipNoAndGroupNo_PB(inValue);
            strData = retVal.Body.strData;
            Error = retVal.Body.Error;
            return retVal.Body.GetVipNoAndGroupNo_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetVipIntegral_PBResponse ServiceSoap.SetVipIntegral_PB(SetVipIntegral_PBRequest request) {
            return base.Channel.SetVipIntegral_PB(request);
        }
        
        public bool SetVipIntegral_PB(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double Integral, string sSheetNo, string sMemo, double fSaleAmt, double fZKAmt, string sVoucherNo, string sKey, ref string errmsg) {
            SetVipIntegral_PBRequest inValue = new SetVipIntegral_PBRequest();
            inValue.Body = new SetVipIntegral_PBRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.Integral = Integral;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.fSaleAmt = fSaleAmt;
            inValue.Body.fZKAmt = fZKAmt;
            inValue.Body.sVoucherNo = sVoucherNo;
            inValue.Body.sKey = sKey;
            inValue.Body.errmsg = errmsg;
            SetVipIntegral_PBResponse retVal = ((ServiceSoap)(this)).SetVipIntegral_PB(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.SetVipIntegral_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetVipSpare_PBResponse ServiceSoap.SetVipSpare_PB(SetVipSpare_PBRequest request) {
            return base.Channel.SetVipSpare_PB(request);
        }
        
        public bool SetVipSpare_PB(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sKey, ref string errmsg) {
            SetVipSpare_PBRequest inValue = new SetVipSpare_PBRequest();
            inValue.Body = new SetVipSpare_PBRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.discountamt = discountamt;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sKey = sKey;
            inValue.Body.errmsg = errmsg;
            SetVipSpare_PBResponse retVal = ((ServiceSoap)(this)).SetVipSpare_PB(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.SetVipSpare_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VipChgToPauseResponse ServiceSoap.VipChgToPause(VipChgToPauseRequest request) {
            return base.Channel.VipChgToPause(request);
        }
        
        public bool VipChgToPause(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sKey, ref string errmsg) {
            VipChgToPauseRequest inValue = new VipChgToPauseRequest();
            inValue.Body = new VipChgToPauseRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.discountamt = discountamt;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sKey = sKey;
            inValue.Body.errmsg = errmsg;
            VipChgToPauseResponse retVal = ((ServiceSoap)(this)).VipChgToPause(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.VipChgToPauseResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VipIntegralToRetuResponse ServiceSoap.VipIntegralToRetu(VipIntegralToRetuRequest request) {
            return base.Channel.VipIntegralToRetu(request);
        }
        
        public bool VipIntegralToRetu(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dDelIntegral, string dRetuAmt, string sMemo, string sKey, ref string errMsg) {
            VipIntegralToRetuRequest inValue = new VipIntegralToRetuRequest();
            inValue.Body = new VipIntegralToRetuRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.dDelIntegral = dDelIntegral;
            inValue.Body.dRetuAmt = dRetuAmt;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sKey = sKey;
            inValue.Body.errMsg = errMsg;
            VipIntegralToRetuResponse retVal = ((ServiceSoap)(this)).VipIntegralToRetu(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.VipIntegralToRetuResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreditPay_PBResponse ServiceSoap.CreditPay_PB(CreditPay_PBRequest request) {
            return base.Channel.CreditPay_PB(request);
        }
        
        public bool CreditPay_PB(string sJhNo, string sSheet, string sBranch, string sOperId, string sVipNo, string sCardNo, string dOperDate, double dPayAmt, string sMemo, string sKey, ref string errMsg) {
            CreditPay_PBRequest inValue = new CreditPay_PBRequest();
            inValue.Body = new CreditPay_PBRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sSheet = sSheet;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOperId = sOperId;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.dPayAmt = dPayAmt;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sKey = sKey;
            inValue.Body.errMsg = errMsg;
            CreditPay_PBResponse retVal = ((ServiceSoap)(this)).CreditPay_PB(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.CreditPay_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetStampStatus_PBResponse ServiceSoap.SetStampStatus_PB(SetStampStatus_PBRequest request) {
            return base.Channel.SetStampStatus_PB(request);
        }
        
        public bool SetStampStatus_PB(int iOpertype, string sBranchno, string dOperdate, string sSheetno, string sOperid, double fOperamt, string sCardno, double fUseramt, string sVipNo, string sKey, ref string sErr) {
            SetStampStatus_PBRequest inValue = new SetStampStatus_PBRequest();
            inValue.Body = new SetStampStatus_PBRequestBody();
            inValue.Body.iOpertype = iOpertype;
            inValue.Body.sBranchno = sBranchno;
            inValue.Body.dOperdate = dOperdate;
            inValue.Body.sSheetno = sSheetno;
            inValue.Body.sOperid = sOperid;
            inValue.Body.fOperamt = fOperamt;
            inValue.Body.sCardno = sCardno;
            inValue.Body.fUseramt = fUseramt;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sKey = sKey;
            inValue.Body.sErr = sErr;
            SetStampStatus_PBResponse retVal = ((ServiceSoap)(this)).SetStampStatus_PB(inValue);
            sErr = retVal.Body.sErr;
            return retVal.Body.SetStampStatus_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PauseAmtPay_PBResponse ServiceSoap.PauseAmtPay_PB(PauseAmtPay_PBRequest request) {
            return base.Channel.PauseAmtPay_PB(request);
        }
        
        public bool PauseAmtPay_PB(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey, ref string errMsg) {
            PauseAmtPay_PBRequest inValue = new PauseAmtPay_PBRequest();
            inValue.Body = new PauseAmtPay_PBRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.dOperAmt = dOperAmt;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sKey = sKey;
            inValue.Body.errMsg = errMsg;
            PauseAmtPay_PBResponse retVal = ((ServiceSoap)(this)).PauseAmtPay_PB(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.PauseAmtPay_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReturnAmtPay_PBResponse ServiceSoap.ReturnAmtPay_PB(ReturnAmtPay_PBRequest request) {
            return base.Channel.ReturnAmtPay_PB(request);
        }
        
        public bool ReturnAmtPay_PB(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey, ref string errmsg) {
            ReturnAmtPay_PBRequest inValue = new ReturnAmtPay_PBRequest();
            inValue.Body = new ReturnAmtPay_PBRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.dOperAmt = dOperAmt;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sKey = sKey;
            inValue.Body.errmsg = errmsg;
            ReturnAmtPay_PBResponse retVal = ((ServiceSoap)(this)).ReturnAmtPay_PB(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.ReturnAmtPay_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStampStatus_PBResponse ServiceSoap.GetStampStatus_PB(GetStampStatus_PBRequest request) {
            return base.Channel.GetStampStatus_PB(request);
        }
        
        public int GetStampStatus_PB(string sbranchno, string sNo, string sKey, ref double dAmt, ref double spayrate, ref string scanmore, ref string scanchange, ref string sErr) {
            GetStampStatus_PBRequest inValue = new GetStampStatus_PBRequest();
            inValue.Body = new GetStampStatus_PBRequestBody();
            inValue.Body.sbranchno = sbranchno;
            inValue.Body.sNo = sNo;
            inValue.Body.sKey = sKey;
            inValue.Body.dAmt = dAmt;
            inValue.Body.spayrate = spayrate;
            inValue.Body.scanmore = scanmore;
            inValue.Body.scanchange = scanchange;
            inValue.Body.sErr = sErr;
            GetStampStatus_PBResponse retVal = ((ServiceSoap)(this)).GetStampStatus_PB(inValue);
            dAmt = retVal.Body.dAmt;
            spayrate = retVal.Body.spayrate;
            scanmore = retVal.Body.scanmore;
            scanchange = retVal.Body.scanchange;
            sErr = retVal.Body.sErr;
            return retVal.Body.GetStampStatus_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipDeleteData_PBResponse ServiceSoap.GetVipDeleteData_PB(GetVipDeleteData_PBRequest request) {
            return base.Channel.GetVipDeleteData_PB(request);
        }
        
        public bool GetVipDeleteData_PB(string sJh, string dChangeId, string sTableList, string sKey, ref string sVipdata, ref string errMsg) {
            GetVipDeleteData_PBRequest inValue = new GetVipDeleteData_PBRequest();
            inValue.Body = new GetVipDeleteData_PBRequestBody();
            inValue.Body.sJh = sJh;
            inValue.Body.dChangeId = dChangeId;
            inValue.Body.sTableList = sTableList;
            inValue.Body.sKey = sKey;
            inValue.Body.sVipdata = sVipdata;
            inValue.Body.errMsg = errMsg;
            GetVipDeleteData_PBResponse retVal = ((ServiceSoap)(this)).GetVipDeleteData_PB(inValue);
            sVipdata = retVal.Body.sVipdata;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetVipDeleteData_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipNormalData_PBResponse ServiceSoap.GetVipNormalData_PB(GetVipNormalData_PBRequest request) {
            return base.Channel.GetVipNormalData_PB(request);
        }
        
        public bool GetVipNormalData_PB(string sTableId, string dChangeId, string sKey, ref string sVipdata, ref string errMsg) {
            GetVipNormalData_PBRequest inValue = new GetVipNormalData_PBRequest();
            inValue.Body = new GetVipNormalData_PBRequestBody();
            inValue.Body.sTableId = sTableId;
            inValue.Body.dChangeId = dChangeId;
            inValue.Body.sKey = sKey;
            inValue.Body.sVipdata = sVipdata;
            inValue.Body.errMsg = errMsg;
            GetVipNormalData_PBResponse retVal = ((ServiceSoap)(this)).GetVipNormalData_PB(inValue);
            sVipdata = retVal.Body.sVipdata;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetVipNormalData_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBTableDescMaxChange_PBResponse ServiceSoap.GetBTableDescMaxChange_PB(GetBTableDescMaxChange_PBRequest request) {
            return base.Channel.GetBTableDescMaxChange_PB(request);
        }
        
        public bool GetBTableDescMaxChange_PB(string sTableName, string sKey, ref double dMaxChange, ref string errMsg) {
            GetBTableDescMaxChange_PBRequest inValue = new GetBTableDescMaxChange_PBRequest();
            inValue.Body = new GetBTableDescMaxChange_PBRequestBody();
            inValue.Body.sTableName = sTableName;
            inValue.Body.sKey = sKey;
            inValue.Body.dMaxChange = dMaxChange;
            inValue.Body.errMsg = errMsg;
            GetBTableDescMaxChange_PBResponse retVal = ((ServiceSoap)(this)).GetBTableDescMaxChange_PB(inValue);
            dMaxChange = retVal.Body.dMaxChange;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetBTableDescMaxChange_PBResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSystemParameterResponse ServiceSoap.GetSystemParameter(GetSystemParameterRequest request) {
            return base.Channel.GetSystemParameter(request);
        }
        
        public bool GetSystemParameter(string sKey, ref string strValue, ref string errMsg) {
            GetSystemParameterRequest inValue = new GetSystemParameterRequest();
            inValue.Body = new GetSystemParameterRequestBody();
            inValue.Body.sKey = sKey;
            inValue.Body.strValue = strValue;
            inValue.Body.errMsg = errMsg;
            GetSystemParameterResponse retVal = ((ServiceSoap)(this)).GetSystemParameter(inValue);
            strValue = retVal.Body.strValue;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetSystemParameterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVipSysVarValueResponse ServiceSoap.GetVipSysVarValue(GetVipSysVarValueRequest request) {
            return base.Channel.GetVipSysVarValue(request);
        }
        
        public bool GetVipSysVarValue(string sBranchNo, string sVarId, string sKey, ref string sValue, ref string errMsg) {
            GetVipSysVarValueRequest inValue = new GetVipSysVarValueRequest();
            inValue.Body = new GetVipSysVarValueRequestBody();
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sVarId = sVarId;
            inValue.Body.sKey = sKey;
            inValue.Body.sValue = sValue;
            inValue.Body.errMsg = errMsg;
            GetVipSysVarValueResponse retVal = ((ServiceSoap)(this)).GetVipSysVarValue(inValue);
            sValue = retVal.Body.sValue;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetVipSysVarValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckTerminalResponse ServiceSoap.CheckTerminal(CheckTerminalRequest request) {
            return base.Channel.CheckTerminal(request);
        }
        
        public bool CheckTerminal(string sVipSupNo, string sVipSupPass, string sTerminalNo, string sTerminalPass, ref string sTransKey, ref string sErr) {
            CheckTerminalRequest inValue = new CheckTerminalRequest();
            inValue.Body = new CheckTerminalRequestBody();
            inValue.Body.sVipSupNo = sVipSupNo;
            inValue.Body.sVipSupPass = sVipSupPass;
            inValue.Body.sTerminalNo = sTerminalNo;
            inValue.Body.sTerminalPass = sTerminalPass;
            inValue.Body.sTransKey = sTransKey;
            inValue.Body.sErr = sErr;
            CheckTerminalResponse retVal = ((ServiceSoap)(this)).CheckTerminal(inValue);
            sTransKey = retVal.Body.sTransKey;
            sErr = retVal.Body.sErr;
            return retVal.Body.CheckTerminalResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SupVipSpareResponse ServiceSoap.SupVipSpare(SupVipSpareRequest request) {
            return base.Channel.SupVipSpare(request);
        }
        
        public bool SupVipSpare(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sTransKey, ref string errmsg) {
            SupVipSpareRequest inValue = new SupVipSpareRequest();
            inValue.Body = new SupVipSpareRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.discountamt = discountamt;
            inValue.Body.sSheetNo = sSheetNo;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sTransKey = sTransKey;
            inValue.Body.errmsg = errmsg;
            SupVipSpareResponse retVal = ((ServiceSoap)(this)).SupVipSpare(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.SupVipSpareResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SupVipSpareForPosResponse ServiceSoap.SupVipSpareForPos(SupVipSpareForPosRequest request) {
            return base.Channel.SupVipSpareForPos(request);
        }
        
        public bool SupVipSpareForPos(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sMemo, string sTransKey, ref string errmsg) {
            SupVipSpareForPosRequest inValue = new SupVipSpareForPosRequest();
            inValue.Body = new SupVipSpareForPosRequestBody();
            inValue.Body.sJhNo = sJhNo;
            inValue.Body.sBranch = sBranch;
            inValue.Body.sOper_id = sOper_id;
            inValue.Body.dOperDate = dOperDate;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.discountamt = discountamt;
            inValue.Body.sMemo = sMemo;
            inValue.Body.sTransKey = sTransKey;
            inValue.Body.errmsg = errmsg;
            SupVipSpareForPosResponse retVal = ((ServiceSoap)(this)).SupVipSpareForPos(inValue);
            errmsg = retVal.Body.errmsg;
            return retVal.Body.SupVipSpareForPosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSupVipSpareResponse ServiceSoap.GetSupVipSpare(GetSupVipSpareRequest request) {
            return base.Channel.GetSupVipSpare(request);
        }
        
        public bool GetSupVipSpare(string sTerminalNo, string sTransKey, ref string sCardNo, ref double dAmt, ref double dLeastAmt, ref double dGiveGmt, ref string sErr) {
            GetSupVipSpareRequest inValue = new GetSupVipSpareRequest();
            inValue.Body = new GetSupVipSpareRequestBody();
            inValue.Body.sTerminalNo = sTerminalNo;
            inValue.Body.sTransKey = sTransKey;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.dAmt = dAmt;
            inValue.Body.dLeastAmt = dLeastAmt;
            inValue.Body.dGiveGmt = dGiveGmt;
            inValue.Body.sErr = sErr;
            GetSupVipSpareResponse retVal = ((ServiceSoap)(this)).GetSupVipSpare(inValue);
            sCardNo = retVal.Body.sCardNo;
            dAmt = retVal.Body.dAmt;
            dLeastAmt = retVal.Body.dLeastAmt;
            dGiveGmt = retVal.Body.dGiveGmt;
            sErr = retVal.Body.sErr;
            return retVal.Body.GetSupVipSpareResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSupVipSpareNotSecrecyResponse ServiceSoap.GetSupVipSpareNotSecrecy(GetSupVipSpareNotSecrecyRequest request) {
            return base.Channel.GetSupVipSpareNotSecrecy(request);
        }
        
        public bool GetSupVipSpareNotSecrecy(string sTerminalNo, string sTransKey, string sCardNo, ref double dAmt, ref double dLeastAmt, ref double dGiveGmt, ref string sErr) {
            GetSupVipSpareNotSecrecyRequest inValue = new GetSupVipSpareNotSecrecyRequest();
            inValue.Body = new GetSupVipSpareNotSecrecyRequestBody();
            inValue.Body.sTerminalNo = sTerminalNo;
            inValue.Body.sTransKey = sTransKey;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.dAmt = dAmt;
            inValue.Body.dLeastAmt = dLeastAmt;
            inValue.Body.dGiveGmt = dGiveGmt;
            inValue.Body.sErr = sErr;
            GetSupVipSpareNotSecrecyResponse retVal = ((ServiceSoap)(this)).GetSupVipSpareNotSecrecy(inValue);
            dAmt = retVal.Body.dAmt;
            dLeastAmt = retVal.Body.dLeastAmt;
            dGiveGmt = retVal.Body.dGiveGmt;
            sErr = retVal.Body.sErr;
            return retVal.Body.GetSupVipSpareNotSecrecyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckSupVipShopResponse ServiceSoap.CheckSupVipShop(CheckSupVipShopRequest request) {
            return base.Channel.CheckSupVipShop(request);
        }
        
        public bool CheckSupVipShop(string vipsupNo, string vipsupPass, string sKey, ref string errMsg) {
            CheckSupVipShopRequest inValue = new CheckSupVipShopRequest();
            inValue.Body = new CheckSupVipShopRequestBody();
            inValue.Body.vipsupNo = vipsupNo;
            inValue.Body.vipsupPass = vipsupPass;
            inValue.Body.sKey = sKey;
            inValue.Body.errMsg = errMsg;
            CheckSupVipShopResponse retVal = ((ServiceSoap)(this)).CheckSupVipShop(inValue);
            errMsg = retVal.Body.errMsg;
            return retVal.Body.CheckSupVipShopResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetKeysResponse ServiceSoap.GetKeys(GetKeysRequest request) {
            return base.Channel.GetKeys(request);
        }
        
        public bool GetKeys(string sTerminalNo, string sTransKey, ref string strKey) {
            GetKeysRequest inValue = new GetKeysRequest();
            inValue.Body = new GetKeysRequestBody();
            inValue.Body.sTerminalNo = sTerminalNo;
            inValue.Body.sTransKey = sTransKey;
            inValue.Body.strKey = strKey;
            GetKeysResponse retVal = ((ServiceSoap)(this)).GetKeys(inValue);
            strKey = retVal.Body.strKey;
            return retVal.Body.GetKeysResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFlowDataResponse ServiceSoap.GetFlowData(GetFlowDataRequest request) {
            return base.Channel.GetFlowData(request);
        }
        
        public int GetFlowData(string sOperId, string sCardNo, string sVipNo, System.DateTime dBeginDate, System.DateTime dEndDate, int indexPage, string sKey, out string sMsg, out string sData) {
            GetFlowDataRequest inValue = new GetFlowDataRequest();
            inValue.Body = new GetFlowDataRequestBody();
            inValue.Body.sOperId = sOperId;
            inValue.Body.sCardNo = sCardNo;
            inValue.Body.sVipNo = sVipNo;
            inValue.Body.dBeginDate = dBeginDate;
            inValue.Body.dEndDate = dEndDate;
            inValue.Body.indexPage = indexPage;
            inValue.Body.sKey = sKey;
            GetFlowDataResponse retVal = ((ServiceSoap)(this)).GetFlowData(inValue);
            sMsg = retVal.Body.sMsg;
            sData = retVal.Body.sData;
            return retVal.Body.GetFlowDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPdaSysVerResponse ServiceSoap.GetPdaSysVer(GetPdaSysVerRequest request) {
            return base.Channel.GetPdaSysVer(request);
        }
        
        public string GetPdaSysVer() {
            GetPdaSysVerRequest inValue = new GetPdaSysVerRequest();
            inValue.Body = new GetPdaSysVerRequestBody();
            GetPdaSysVerResponse retVal = ((ServiceSoap)(this)).GetPdaSysVer(inValue);
            return retVal.Body.GetPdaSysVerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse ServiceSoap.Login(LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public bool Login(string sOperId, string sBranchNo, string sPassword, string sKey, out string sOperName, out string sysVer, out string errMsg) {
            LoginRequest inValue = new LoginRequest();
            inValue.Body = new LoginRequestBody();
            inValue.Body.sOperId = sOperId;
            inValue.Body.sBranchNo = sBranchNo;
            inValue.Body.sPassword = sPassword;
            inValue.Body.sKey = sKey;
            LoginResponse retVal = ((ServiceSoap)(this)).Login(inValue);
            sOperName = retVal.Body.sOperName;
            sysVer = retVal.Body.sysVer;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBranchInfoResponse ServiceSoap.GetBranchInfo(GetBranchInfoRequest request) {
            return base.Channel.GetBranchInfo(request);
        }
        
        public void GetBranchInfo(ref string branchNo, ref string branchName, ref string databaseVer, ref string errMsg) {
            GetBranchInfoRequest inValue = new GetBranchInfoRequest();
            inValue.Body = new GetBranchInfoRequestBody();
            inValue.Body.branchNo = branchNo;
            inValue.Body.branchName = branchName;
            inValue.Body.databaseVer = databaseVer;
            inValue.Body.errMsg = errMsg;
            GetBranchInfoResponse retVal = ((ServiceSoap)(this)).GetBranchInfo(inValue);
            branchNo = retVal.Body.branchNo;
            branchName = retVal.Body.branchName;
            databaseVer = retVal.Body.databaseVer;
            errMsg = retVal.Body.errMsg;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSvrTransTablesResponse ServiceSoap.GetSvrTransTables(GetSvrTransTablesRequest request) {
            return base.Channel.GetSvrTransTables(request);
        }
        
        public BizResult GetSvrTransTables(ref TableDesc[] tableDescs, TransType transType, bool isCurrentDate) {
            GetSvrTransTablesRequest inValue = new GetSvrTransTablesRequest();
            inValue.Body = new GetSvrTransTablesRequestBody();
            inValue.Body.tableDescs = tableDescs;
            inValue.Body.transType = transType;
            inValue.Body.isCurrentDate = isCurrentDate;
            GetSvrTransTablesResponse retVal = ((ServiceSoap)(this)).GetSvrTransTables(inValue);
            tableDescs = retVal.Body.tableDescs;
            return retVal.Body.GetSvrTransTablesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSvrDownTableDescsResponse ServiceSoap.GetSvrDownTableDescs(GetSvrDownTableDescsRequest request) {
            return base.Channel.GetSvrDownTableDescs(request);
        }
        
        public bool GetSvrDownTableDescs(ref TableDesc[] tableDescs, string jh, TransType tranType, ref string errMsg) {
            GetSvrDownTableDescsRequest inValue = new GetSvrDownTableDescsRequest();
            inValue.Body = new GetSvrDownTableDescsRequestBody();
            inValue.Body.tableDescs = tableDescs;
            inValue.Body.jh = jh;
            inValue.Body.tranType = tranType;
            inValue.Body.errMsg = errMsg;
            GetSvrDownTableDescsResponse retVal = ((ServiceSoap)(this)).GetSvrDownTableDescs(inValue);
            tableDescs = retVal.Body.tableDescs;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetSvrDownTableDescsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSvrRandResponse ServiceSoap.GetSvrRand(GetSvrRandRequest request) {
            return base.Channel.GetSvrRand(request);
        }
        
        public bool GetSvrRand(string sBranch, ref string sRund, ref string errMsg) {
            GetSvrRandRequest inValue = new GetSvrRandRequest();
            inValue.Body = new GetSvrRandRequestBody();
            inValue.Body.sBranch = sBranch;
            inValue.Body.sRund = sRund;
            inValue.Body.errMsg = errMsg;
            GetSvrRandResponse retVal = ((ServiceSoap)(this)).GetSvrRand(inValue);
            sRund = retVal.Body.sRund;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetSvrRandResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TransDataDownResponse ServiceSoap.TransDataDown(TransDataDownRequest request) {
            return base.Channel.TransDataDown(request);
        }
        
        public BizResult TransDataDown(string jh, bool isFirstDown, int iPageIndex, int iPageSize, TableDesc tablDesc, out byte[] buffers) {
            TransDataDownRequest inValue = new TransDataDownRequest();
            inValue.Body = new TransDataDownRequestBody();
            inValue.Body.jh = jh;
            inValue.Body.isFirstDown = isFirstDown;
            inValue.Body.iPageIndex = iPageIndex;
            inValue.Body.iPageSize = iPageSize;
            inValue.Body.tablDesc = tablDesc;
            TransDataDownResponse retVal = ((ServiceSoap)(this)).TransDataDown(inValue);
            buffers = retVal.Body.buffers;
            return retVal.Body.TransDataDownResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSystemInfoResponse ServiceSoap.GetSystemInfo(GetSystemInfoRequest request) {
            return base.Channel.GetSystemInfo(request);
        }
        
        public bool GetSystemInfo(ref string errMsg, out byte[] buffer) {
            GetSystemInfoRequest inValue = new GetSystemInfoRequest();
            inValue.Body = new GetSystemInfoRequestBody();
            inValue.Body.errMsg = errMsg;
            GetSystemInfoResponse retVal = ((ServiceSoap)(this)).GetSystemInfo(inValue);
            buffer = retVal.Body.buffer;
            errMsg = retVal.Body.errMsg;
            return retVal.Body.GetSystemInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecutSqlResponse ServiceSoap.ExecutSql(ExecutSqlRequest request) {
            return base.Channel.ExecutSql(request);
        }
        
        public BizResult ExecutSql(string sqlstr) {
            ExecutSqlRequest inValue = new ExecutSqlRequest();
            inValue.Body = new ExecutSqlRequestBody();
            inValue.Body.sqlstr = sqlstr;
            ExecutSqlResponse retVal = ((ServiceSoap)(this)).ExecutSql(inValue);
            return retVal.Body.ExecutSqlResult;
        }
    }
}
