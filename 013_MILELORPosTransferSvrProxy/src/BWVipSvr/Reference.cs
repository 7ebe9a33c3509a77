#pragma warning disable 1591

namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetVipSpareRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string sBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string sOper_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string dOperDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
        public string sCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public double discountamt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7, EmitDefaultValue=false)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8, EmitDefaultValue=false)]
        public string sMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9, EmitDefaultValue=false)]
        public string sKey;
        
        public SetVipSpareRequestBody() {
        }
        
        public SetVipSpareRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.sBranch = sBranch;
            this.sOper_id = sOper_id;
            this.dOperDate = dOperDate;
            this.sVipNo = sVipNo;
            this.sCardNo = sCardNo;
            this.discountamt = discountamt;
            this.sSheetNo = sSheetNo;
            this.sMemo = sMemo;
            this.sKey = sKey;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetVipSpareResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetVipSpareResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpareResponseBody Body;
        
        public SetVipSpareResponse() {
        }
        
        public SetVipSpareResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpareResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetVipSpareResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SetVipSpareResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string errmsg;
        
        public SetVipSpareResponseBody() {
        }
        
        public SetVipSpareResponseBody(bool SetVipSpareResult, string errmsg) {
            this.SetVipSpareResult = SetVipSpareResult;
            this.errmsg = errmsg;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetStampTypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStampType", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampTypeRequestBody Body;
        
        public GetStampTypeRequest() {
        }
        
        public GetStampTypeRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampTypeRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetStampTypeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string sNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string sType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string sKey;
        
        public GetStampTypeRequestBody() {
        }
        
        public GetStampTypeRequestBody(string sNo, string sBranchNo, string sType, string sKey) {
            this.sNo = sNo;
            this.sBranchNo = sBranchNo;
            this.sType = sType;
            this.sKey = sKey;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetStampTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStampTypeResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampTypeResponseBody Body;
        
        public GetStampTypeResponse() {
        }
        
        public GetStampTypeResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampTypeResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardCreateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string aOperId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string aCardType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string aIsSaving;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double aLeastAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public double aInitAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7, EmitDefaultValue=false)]
        public string aCtrlTimes;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int aLimitTimes;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9, EmitDefaultValue=false)]
        public string aCtrlValid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10, EmitDefaultValue=false)]
        public string aValidStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11, EmitDefaultValue=false)]
        public string aValidEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12, EmitDefaultValue=false)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13, EmitDefaultValue=false)]
        public string sKey;
        
        public CardCreateRequestBody() {
        }
        
        public CardCreateRequestBody(string sJhNo, string aOperId, string aCardNo, string aCardType, string aIsSaving, double aLeastAmt, double aInitAmt, string aCtrlTimes, int aLimitTimes, string aCtrlValid, string aValidStart, string aValidEnd, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aOperId = aOperId;
            this.aCardNo = aCardNo;
            this.aCardType = aCardType;
            this.aIsSaving = aIsSaving;
            this.aLeastAmt = aLeastAmt;
            this.aInitAmt = aInitAmt;
            this.aCtrlTimes = aCtrlTimes;
            this.aLimitTimes = aLimitTimes;
            this.aCtrlValid = aCtrlValid;
            this.aValidStart = aValidStart;
            this.aValidEnd = aValidEnd;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardWriteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardWrite", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardWriteRequestBody Body;
        
        public CardWriteRequest() {
        }
        
        public CardWriteRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardWriteRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardWriteRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string aCardNo;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string sKey;
        
        public CardWriteRequestBody() {
        }
        
        public CardWriteRequestBody(string sJhNo, string aUserID, string aCardNo, string sKey) {
            this.sJhNo = sJhNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardWriteResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardWriteResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string aMsg;
        
        public CardWriteResponseBody() {
        }
        
        public CardWriteResponseBody(bool CardWriteResult, string aMsg) {
            this.CardWriteResult = CardWriteResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardDeleteRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string aMemo;

        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string sKey;
        
        public CardDeleteRequestBody() {
        }
        
        public CardDeleteRequestBody(string sJhNo, string aUserID, string aCardNo, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardDeleteResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardDeleteResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string aMsg;
        
        public CardDeleteResponseBody() {
        }
        
        public CardDeleteResponseBody(bool CardDeleteResult, string aMsg) {
            this.CardDeleteResult = CardDeleteResult;
            this.aMsg = aMsg;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardPublishRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardPublish", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardPublishRequestBody Body;
        
        public CardPublishRequest() {
        }
        
        public CardPublishRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardPublishRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardPublishRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string aUserId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string aVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
        public string aVipType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6, EmitDefaultValue=false)]
        public string aIsSaving;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double aInitAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public double aLeastAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public double initGiveAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10, EmitDefaultValue=false)]
        public string aCtrlNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int aLimitNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12, EmitDefaultValue=false)]
        public string aCtrlDay;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13, EmitDefaultValue=false)]
        public string adtBegin;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14, EmitDefaultValue=false)]
        public string adtEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15, EmitDefaultValue=false)]
        public string aPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16, EmitDefaultValue=false)]
        public string aMemo;

        [System.Runtime.Serialization.DataMemberAttribute(Order=17, EmitDefaultValue=false)]
        public string sKey;
        
        public CardPublishRequestBody() {
        }
        
        public CardPublishRequestBody(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aVipNo, string aVipType, string aIsSaving, double aInitAmt, double aLeastAmt, double initGiveAmt, string aCtrlNum, int aLimitNum, string aCtrlDay, string adtBegin, string adtEnd, string aPassword, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserId = aUserId;
            this.aCardNo = aCardNo;
            this.aVipNo = aVipNo;
            this.aVipType = aVipType;
            this.aIsSaving = aIsSaving;
            this.aInitAmt = aInitAmt;
            this.aLeastAmt = aLeastAmt;
            this.initGiveAmt = initGiveAmt;
            this.aCtrlNum = aCtrlNum;
            this.aLimitNum = aLimitNum;
            this.aCtrlDay = aCtrlDay;
            this.adtBegin = adtBegin;
            this.adtEnd = adtEnd;
            this.aPassword = aPassword;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardPublishResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardPublishResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardPublishResponseBody Body;
        
        public CardPublishResponse() {
        }
        
        public CardPublishResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardPublishResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardPublishResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardPublishResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string aMsg;
        
        public CardPublishResponseBody() {
        }
        
        public CardPublishResponseBody(bool CardPublishResult, string aMsg) {
            this.CardPublishResult = CardPublishResult;
            this.aMsg = aMsg;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ChnagePasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChnagePassword", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ChnagePasswordRequestBody Body;
        
        public ChnagePasswordRequest() {
        }
        
        public ChnagePasswordRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ChnagePasswordRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ChnagePasswordRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string aUserId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4, EmitDefaultValue=false)]
        public string aOldPass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
        public string aNewPass;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6, EmitDefaultValue=false)]
        public string aMemo;

        [System.Runtime.Serialization.DataMemberAttribute(Order=7, EmitDefaultValue=false)]
        public string sKey;
        
        public ChnagePasswordRequestBody() {
        }
        
        public ChnagePasswordRequestBody(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aOldPass, string aNewPass, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserId = aUserId;
            this.aCardNo = aCardNo;
            this.aOldPass = aOldPass;
            this.aNewPass = aNewPass;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ChnagePasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChnagePasswordResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ChnagePasswordResponseBody Body;
        
        public ChnagePasswordResponse() {
        }
        
        public ChnagePasswordResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ChnagePasswordResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ChnagePasswordResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ChnagePasswordResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string aMsg;
        
        public ChnagePasswordResponseBody() {
        }
        
        public ChnagePasswordResponseBody(bool ChnagePasswordResult, string aMsg) {
            this.ChnagePasswordResult = ChnagePasswordResult;
            this.aMsg = aMsg;
        }
    }
}

#pragma warning restore 1591
