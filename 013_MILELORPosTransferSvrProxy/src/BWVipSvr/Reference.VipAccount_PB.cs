namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetVipIntegral_PBRequestBody {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string errmsg;
        
        public SetVipIntegral_PBRequestBody() {
        }
        
        public SetVipIntegral_PBRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double Integral, string sSheetNo, string sMemo, double fSaleAmt, double fZKAmt, string sVoucherNo, string sKey, string errmsg) {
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
            this.errmsg = errmsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetVipSpare_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetVipSpare_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpare_PBRequestBody Body;
        
        public SetVipSpare_PBRequest() {
        }
        
        public SetVipSpare_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpare_PBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetVipSpare_PBRequestBody {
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
        public double discountamt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string errmsg;
        
        public SetVipSpare_PBRequestBody() {
        }
        
        public SetVipSpare_PBRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sKey, string errmsg) {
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
            this.errmsg = errmsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetVipSpare_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetVipSpare_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpare_PBResponseBody Body;
        
        public SetVipSpare_PBResponse() {
        }
        
        public SetVipSpare_PBResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpare_PBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetVipSpare_PBResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SetVipSpare_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errmsg;
        
        public SetVipSpare_PBResponseBody() {
        }
        
        public SetVipSpare_PBResponseBody(bool SetVipSpare_PBResult, string errmsg) {
            this.SetVipSpare_PBResult = SetVipSpare_PBResult;
            this.errmsg = errmsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VipChgToPauseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VipChgToPause", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipChgToPauseRequestBody Body;
        
        public VipChgToPauseRequest() {
        }
        
        public VipChgToPauseRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipChgToPauseRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VipChgToPauseRequestBody {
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
        public double discountamt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string errmsg;
        
        public VipChgToPauseRequestBody() {
        }
        
        public VipChgToPauseRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double discountamt, string sSheetNo, string sMemo, string sKey, string errmsg) {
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
            this.errmsg = errmsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VipChgToPauseResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool VipChgToPauseResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errmsg;
        
        public VipChgToPauseResponseBody() {
        }
        
        public VipChgToPauseResponseBody(bool VipChgToPauseResult, string errmsg) {
            this.VipChgToPauseResult = VipChgToPauseResult;
            this.errmsg = errmsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VipIntegralToRetuRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VipIntegralToRetu", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipIntegralToRetuRequestBody Body;
        
        public VipIntegralToRetuRequest() {
        }
        
        public VipIntegralToRetuRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipIntegralToRetuRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VipIntegralToRetuRequestBody {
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
        public double dDelIntegral;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string dRetuAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string errMsg;
        
        public VipIntegralToRetuRequestBody() {
        }
        
        public VipIntegralToRetuRequestBody(string sJhNo, string sBranch, string sOper_id, string dOperDate, string sVipNo, string sCardNo, double dDelIntegral, string dRetuAmt, string sMemo, string sKey, string errMsg) {
            this.sJhNo = sJhNo;
            this.sBranch = sBranch;
            this.sOper_id = sOper_id;
            this.dOperDate = dOperDate;
            this.sVipNo = sVipNo;
            this.sCardNo = sCardNo;
            this.dDelIntegral = dDelIntegral;
            this.dRetuAmt = dRetuAmt;
            this.sMemo = sMemo;
            this.sKey = sKey;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CreditPay_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreditPay_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CreditPay_PBRequestBody Body;
        
        public CreditPay_PBRequest() {
        }
        
        public CreditPay_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CreditPay_PBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CreditPay_PBRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sSheet;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sOperId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string dOperDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double dPayAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string errMsg;
        
        public CreditPay_PBRequestBody() {
        }
        
        public CreditPay_PBRequestBody(string sJhNo, string sSheet, string sBranch, string sOperId, string sVipNo, string sCardNo, string dOperDate, double dPayAmt, string sMemo, string sKey, string errMsg) {
            this.sJhNo = sJhNo;
            this.sSheet = sSheet;
            this.sBranch = sBranch;
            this.sOperId = sOperId;
            this.sVipNo = sVipNo;
            this.sCardNo = sCardNo;
            this.dOperDate = dOperDate;
            this.dPayAmt = dPayAmt;
            this.sMemo = sMemo;
            this.sKey = sKey;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CreditPay_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreditPay_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CreditPay_PBResponseBody Body;
        
        public CreditPay_PBResponse() {
        }
        
        public CreditPay_PBResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CreditPay_PBResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CreditPay_PBResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CreditPay_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public CreditPay_PBResponseBody() {
        }
        
        public CreditPay_PBResponseBody(bool CreditPay_PBResult, string errMsg) {
            this.CreditPay_PBResult = CreditPay_PBResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetStampStatus_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetStampStatus_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetStampStatus_PBRequestBody Body;
        
        public SetStampStatus_PBRequest() {
        }
        
        public SetStampStatus_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetStampStatus_PBRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetStampStatus_PBRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int iOpertype;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranchno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string dOperdate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sSheetno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sOperid;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double fOperamt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sCardno;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double fUseramt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string sErr;
        
        public SetStampStatus_PBRequestBody() {
        }
        
        public SetStampStatus_PBRequestBody(int iOpertype, string sBranchno, string dOperdate, string sSheetno, string sOperid, double fOperamt, string sCardno, double fUseramt, string sVipNo, string sKey, string sErr) {
            this.iOpertype = iOpertype;
            this.sBranchno = sBranchno;
            this.dOperdate = dOperdate;
            this.sSheetno = sSheetno;
            this.sOperid = sOperid;
            this.fOperamt = fOperamt;
            this.sCardno = sCardno;
            this.fUseramt = fUseramt;
            this.sVipNo = sVipNo;
            this.sKey = sKey;
            this.sErr = sErr;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SetStampStatus_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetStampStatus_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetStampStatus_PBResponseBody Body;
        
        public SetStampStatus_PBResponse() {
        }
        
        public SetStampStatus_PBResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetStampStatus_PBResponseBody Body) {
            this.Body = Body;
        }
    }
}
