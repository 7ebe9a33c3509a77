namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PauseAmtPay_PBRequestBody : object {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string errMsg;
        
        public PauseAmtPay_PBRequestBody() {
        }
        
        public PauseAmtPay_PBRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey, string errMsg) {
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
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class PauseAmtPay_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseAmtPay_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPay_PBResponseBody Body;
        
        public PauseAmtPay_PBResponse() {
        }
        
        public PauseAmtPay_PBResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPay_PBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ReturnAmtPay_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReturnAmtPay_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReturnAmtPay_PBRequestBody Body;
        
        public ReturnAmtPay_PBRequest() {
        }
        
        public ReturnAmtPay_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReturnAmtPay_PBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class ReturnAmtPay_PBRequestBody : object {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string errmsg;
        
        public ReturnAmtPay_PBRequestBody() {
        }
        
        public ReturnAmtPay_PBRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dOperAmt, string sSheetNo, string sMemo, string sKey, string errmsg) {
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
            this.errmsg = errmsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetStampStatus_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStampStatus_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatus_PBRequestBody Body;
        
        public GetStampStatus_PBRequest() {
        }
        
        public GetStampStatus_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatus_PBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetStampStatus_PBRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sbranchno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double dAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public double spayrate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string scanmore;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string scanchange;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sErr;
        
        public GetStampStatus_PBRequestBody() {
        }
        
        public GetStampStatus_PBRequestBody(string sbranchno, string sNo, string sKey, double dAmt, double spayrate, string scanmore, string scanchange, string sErr) {
            this.sbranchno = sbranchno;
            this.sNo = sNo;
            this.sKey = sKey;
            this.dAmt = dAmt;
            this.spayrate = spayrate;
            this.scanmore = scanmore;
            this.scanchange = scanchange;
            this.sErr = sErr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetStampStatus_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStampStatus_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatus_PBResponseBody Body;
        
        public GetStampStatus_PBResponse() {
        }
        
        public GetStampStatus_PBResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatus_PBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetStampStatus_PBResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetStampStatus_PBResult;
        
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
        
        public GetStampStatus_PBResponseBody() {
        }
        
        public GetStampStatus_PBResponseBody(int GetStampStatus_PBResult, double dAmt, double spayrate, string scanmore, string scanchange, string sErr) {
            this.GetStampStatus_PBResult = GetStampStatus_PBResult;
            this.dAmt = dAmt;
            this.spayrate = spayrate;
            this.scanmore = scanmore;
            this.scanchange = scanchange;
            this.sErr = sErr;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetVipDeleteData_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipDeleteData_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipDeleteData_PBRequestBody Body;
        
        public GetVipDeleteData_PBRequest() {
        }
        
        public GetVipDeleteData_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipDeleteData_PBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetVipDeleteData_PBRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJh;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dChangeId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sTableList;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sVipdata;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public GetVipDeleteData_PBRequestBody() {
        }
        
        public GetVipDeleteData_PBRequestBody(string sJh, string dChangeId, string sTableList, string sKey, string sVipdata, string errMsg) {
            this.sJh = sJh;
            this.dChangeId = dChangeId;
            this.sTableList = sTableList;
            this.sKey = sKey;
            this.sVipdata = sVipdata;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetVipDeleteData_PBResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetVipDeleteData_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sVipdata;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetVipDeleteData_PBResponseBody() {
        }
        
        public GetVipDeleteData_PBResponseBody(bool GetVipDeleteData_PBResult, string sVipdata, string errMsg) {
            this.GetVipDeleteData_PBResult = GetVipDeleteData_PBResult;
            this.sVipdata = sVipdata;
            this.errMsg = errMsg;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetVipNormalData_PBRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sTableId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string dChangeId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sVipdata;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string errMsg;
        
        public GetVipNormalData_PBRequestBody() {
        }
        
        public GetVipNormalData_PBRequestBody(string sTableId, string dChangeId, string sKey, string sVipdata, string errMsg) {
            this.sTableId = sTableId;
            this.dChangeId = dChangeId;
            this.sKey = sKey;
            this.sVipdata = sVipdata;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetVipNormalData_PBResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetVipNormalData_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sVipdata;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetVipNormalData_PBResponseBody() {
        }
        
        public GetVipNormalData_PBResponseBody(bool GetVipNormalData_PBResult, string sVipdata, string errMsg) {
            this.GetVipNormalData_PBResult = GetVipNormalData_PBResult;
            this.sVipdata = sVipdata;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetSystemParameterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSystemParameter", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSystemParameterRequestBody Body;
        
        public GetSystemParameterRequest() {
        }
        
        public GetSystemParameterRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSystemParameterRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetSystemParameterRequestBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetSystemParameterRequestBody() {
        }
        
        public GetSystemParameterRequestBody(string sKey, string strValue, string errMsg) {
            this.sKey = sKey;
            this.strValue = strValue;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetSystemParameterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSystemParameterResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSystemParameterResponseBody Body;
        
        public GetSystemParameterResponse() {
        }
        
        public GetSystemParameterResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSystemParameterResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetSystemParameterResponseBody : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetSystemParameterResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetSystemParameterResponseBody() {
        }
        
        public GetSystemParameterResponseBody(bool GetSystemParameterResult, string strValue, string errMsg) {
            this.GetSystemParameterResult = GetSystemParameterResult;
            this.strValue = strValue;
            this.errMsg = errMsg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GetVipSysVarValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipSysVarValue", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipSysVarValueRequestBody Body;
        
        public GetVipSysVarValueRequest() {
        }
        
        public GetVipSysVarValueRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipSysVarValueRequestBody Body) {
            this.Body = Body;
        }
    }
}
