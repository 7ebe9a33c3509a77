namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSearchCardNoSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSearchCardNoSQLResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSearchCardNoSQLResponseBody Body;
        
        public GetSearchCardNoSQLResponse() {
        }
        
        public GetSearchCardNoSQLResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSearchCardNoSQLResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSearchCardNoSQLResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetSearchCardNoSQLResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ErrMsg;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sData;
        
        public GetSearchCardNoSQLResponseBody() {
        }
        
        public GetSearchCardNoSQLResponseBody(int GetSearchCardNoSQLResult, string sSQL, string ErrMsg, string sData) {
            this.GetSearchCardNoSQLResult = GetSearchCardNoSQLResult;
            this.sSQL = sSQL;
            this.ErrMsg = ErrMsg;
            this.sData = sData;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetStampStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStampStatus", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatusRequestBody Body;
        
        public GetStampStatusRequest() {
        }
        
        public GetStampStatusRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatusRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetStampStatusRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sbranchno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        public GetStampStatusRequestBody() {
        }
        
        public GetStampStatusRequestBody(string sbranchno, string sNo, string sKey) {
            this.sbranchno = sbranchno;
            this.sNo = sNo;
            this.sKey = sKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetStampStatusResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetStampStatusResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double dAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public double spayrate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string scanmore;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string scanchange;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sErr;
        
        public GetStampStatusResponseBody() {
        }
        
        public GetStampStatusResponseBody(int GetStampStatusResult, double dAmt, double spayrate, string scanmore, string scanchange, string sErr) {
            this.GetStampStatusResult = GetStampStatusResult;
            this.dAmt = dAmt;
            this.spayrate = spayrate;
            this.scanmore = scanmore;
            this.scanchange = scanchange;
            this.sErr = sErr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UseVIPCardRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sMac;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sClientJH;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sbranchno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string soperid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string doperdate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string scardno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string svipno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sviptypeno;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int ioperintegral;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public double foperamt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public double fdiscountamt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string sSheetno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string soperNote;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string sKey;
        
        public UseVIPCardRequestBody() {
        }
        
        public UseVIPCardRequestBody(string sMac, string sClientJH, string sbranchno, string soperid, string doperdate, string scardno, string svipno, string sviptypeno, int ioperintegral, double foperamt, double fdiscountamt, string sSheetno, string soperNote, string sKey) {
            this.sMac = sMac;
            this.sClientJH = sClientJH;
            this.sbranchno = sbranchno;
            this.soperid = soperid;
            this.doperdate = doperdate;
            this.scardno = scardno;
            this.svipno = svipno;
            this.sviptypeno = sviptypeno;
            this.ioperintegral = ioperintegral;
            this.foperamt = foperamt;
            this.fdiscountamt = fdiscountamt;
            this.sSheetno = sSheetno;
            this.soperNote = soperNote;
            this.sKey = sKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UseVIPCardResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UseVIPCardResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.UseVIPCardResponseBody Body;
        
        public UseVIPCardResponse() {
        }
        
        public UseVIPCardResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.UseVIPCardResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class UseVIPCardResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UseVIPCardResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errmsg;
        
        public UseVIPCardResponseBody() {
        }
        
        public UseVIPCardResponseBody(bool UseVIPCardResult, string errmsg) {
            this.UseVIPCardResult = UseVIPCardResult;
            this.errmsg = errmsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PauseAmtPayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseAmtPay", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPayRequestBody Body;
        
        public PauseAmtPayRequest() {
        }
        
        public PauseAmtPayRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPayRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class PauseAmtPayRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sOper_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string dOperDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public double dOperAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        public PauseAmtPayRequestBody() {
        }
        
        public PauseAmtPayRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.sBranch = sBranch;
            this.sOper_id = sOper_id;
            this.dOperDate = dOperDate;
            this.sVipNo = sVipNo;
            this.sCardNo = sCardNo;
            this.dOperAmt = dOperAmt;
            this.sSheetNo = sSheetNo;
            this.sMemo = sMemo;
            this.sKey = sKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PauseAmtPayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseAmtPayResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPayResponseBody Body;
        
        public PauseAmtPayResponse() {
        }
        
        public PauseAmtPayResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPayResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class PauseAmtPayResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool PauseAmtPayResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public PauseAmtPayResponseBody() {
        }
        
        public PauseAmtPayResponseBody(bool PauseAmtPayResult, string errMsg) {
            this.PauseAmtPayResult = PauseAmtPayResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ReturnAmtPayRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sOper_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string dOperDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public double dOperAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        public ReturnAmtPayRequestBody() {
        }
        
        public ReturnAmtPayRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.sBranch = sBranch;
            this.sOper_id = sOper_id;
            this.dOperDate = dOperDate;
            this.sVipNo = sVipNo;
            this.sCardNo = sCardNo;
            this.dOperAmt = dOperAmt;
            this.sSheetNo = sSheetNo;
            this.sMemo = sMemo;
            this.sKey = sKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ReturnAmtPayResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ReturnAmtPayResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errmsg;
        
        public ReturnAmtPayResponseBody() {
        }
        
        public ReturnAmtPayResponseBody(bool ReturnAmtPayResult, string errmsg) {
            this.ReturnAmtPayResult = ReturnAmtPayResult;
            this.errmsg = errmsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SaveTableRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aTableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aKeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sKey;
        
        public SaveTableRequestBody() {
        }
        
        public SaveTableRequestBody(string aTableName, string aKeyField, string aData, string sKey) {
            this.aTableName = aTableName;
            this.aKeyField = aKeyField;
            this.aData = aData;
            this.sKey = sKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SaveTableResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SaveTableResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public SaveTableResponseBody() {
        }
        
        public SaveTableResponseBody(bool SaveTableResult, string errMsg) {
            this.SaveTableResult = SaveTableResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetVipIntegralRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetVipIntegral", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipIntegralRequestBody Body;
        
        public SetVipIntegralRequest() {
        }
        
        public SetVipIntegralRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipIntegralRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SetVipIntegralRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sOper_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string dOperDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public double Integral;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public double fSaleAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public double fZKAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string sVoucherNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string sKey;
        
        public SetVipIntegralRequestBody() {
        }
        
        public SetVipIntegralRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double Integral, string sSheetNo, string sMemo, double fSaleAmt, double fZKAmt, string sVoucherNo, string sKey) {
            this.sJhNo = sJhNo;
            this.sBranch = sBranch;
            this.sOper_id = sOper_id;
            this.dOperDate = dOperDate;
            this.sVipNo = sVipNo;
            this.sCardNo = sCardNo;
            this.Integral = Integral;
            this.sSheetNo = sSheetNo;
            this.sMemo = sMemo;
            this.fSaleAmt = fSaleAmt;
            this.fZKAmt = fZKAmt;
            this.sVoucherNo = sVoucherNo;
            this.sKey = sKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SetVipIntegralResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SetVipIntegralResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errmsg;
        
        public SetVipIntegralResponseBody() {
        }
        
        public SetVipIntegralResponseBody(bool SetVipIntegralResult, string errmsg) {
            this.SetVipIntegralResult = SetVipIntegralResult;
            this.errmsg = errmsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetVipSpareRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetVipSpare", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpareRequestBody Body;
        
        public SetVipSpareRequest() {
        }
        
        public SetVipSpareRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpareRequestBody Body) {
            this.Body = Body;
        }
    }
}
