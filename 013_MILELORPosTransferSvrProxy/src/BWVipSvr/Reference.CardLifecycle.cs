namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardSetPasswordRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aNewPass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aOperTxt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sKey;
        
        public CardSetPasswordRequestBody() {
        }
        
        public CardSetPasswordRequestBody(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aNewPass, string aOperTxt, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserId = aUserId;
            this.aCardNo = aCardNo;
            this.aNewPass = aNewPass;
            this.aOperTxt = aOperTxt;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardSetPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardSetPasswordResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardSetPasswordResponseBody Body;
        
        public CardSetPasswordResponse() {
        }
        
        public CardSetPasswordResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardSetPasswordResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardSetPasswordResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardSetPasswordResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public CardSetPasswordResponseBody() {
        }
        
        public CardSetPasswordResponseBody(bool CardSetPasswordResult, string aMsg) {
            this.CardSetPasswordResult = CardSetPasswordResult;
            this.aMsg = aMsg;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LossAndLockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LossAndLock", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.LossAndLockRequestBody Body;
        
        public LossAndLockRequest() {
        }
        
        public LossAndLockRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.LossAndLockRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LossAndLockRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sKey;
        
        public LossAndLockRequestBody() {
        }
        
        public LossAndLockRequestBody(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aPassword, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserId = aUserId;
            this.aCardNo = aCardNo;
            this.aPassword = aPassword;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LossAndLockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LossAndLockResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.LossAndLockResponseBody Body;
        
        public LossAndLockResponse() {
        }
        
        public LossAndLockResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.LossAndLockResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetBackAndUnLockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBackAndUnLock", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBackAndUnLockRequestBody Body;
        
        public GetBackAndUnLockRequest() {
        }
        
        public GetBackAndUnLockRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBackAndUnLockRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetBackAndUnLockRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sKey;
        
        public GetBackAndUnLockRequestBody() {
        }
        
        public GetBackAndUnLockRequestBody(string sJhNo, string aBranchNo, string aUserId, string aCardNo, string aPassword, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserId = aUserId;
            this.aCardNo = aCardNo;
            this.aPassword = aPassword;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetBackAndUnLockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBackAndUnLockResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBackAndUnLockResponseBody Body;
        
        public GetBackAndUnLockResponse() {
        }
        
        public GetBackAndUnLockResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBackAndUnLockResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetBackAndUnLockResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetBackAndUnLockResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public GetBackAndUnLockResponseBody() {
        }
        
        public GetBackAndUnLockResponseBody(bool GetBackAndUnLockResult, string aMsg) {
            this.GetBackAndUnLockResult = GetBackAndUnLockResult;
            this.aMsg = aMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReNewCardRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReNewCard", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReNewCardRequestBody Body;
        
        public ReNewCardRequest() {
        }
        
        public ReNewCardRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReNewCardRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ReNewCardRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aNewCard;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aNewCardPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double aFyAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        public ReNewCardRequestBody() {
        }
        
        public ReNewCardRequestBody(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aNewCard, string aNewCardPassword, double aFyAmt, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aPassword = aPassword;
            this.aNewCard = aNewCard;
            this.aNewCardPassword = aNewCardPassword;
            this.aFyAmt = aFyAmt;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ChangeNewCardRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aNewCard;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aNewPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double aFyAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        public ChangeNewCardRequestBody() {
        }
        
        public ChangeNewCardRequestBody(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aNewCard, string aNewPassword, double aFyAmt, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aPassword = aPassword;
            this.aNewCard = aNewCard;
            this.aNewPassword = aNewPassword;
            this.aFyAmt = aFyAmt;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardReturnRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardReturn", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardReturnRequestBody Body;
        
        public CardReturnRequest() {
        }
        
        public CardReturnRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardReturnRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardReturnRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double aFyAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sKey;
        
        public CardReturnRequestBody() {
        }
        
        public CardReturnRequestBody(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, double aFyAmt, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aPassword = aPassword;
            this.aFyAmt = aFyAmt;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardReturnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardReturnResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardReturnResponseBody Body;
        
        public CardReturnResponse() {
        }
        
        public CardReturnResponse(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardReturnResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardCallBackRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sKey;
        
        public CardCallBackRequestBody() {
        }
        
        public CardCallBackRequestBody(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aPassword, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aPassword = aPassword;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardCallBackResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardCallBackResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public CardCallBackResponseBody() {
        }
        
        public CardCallBackResponseBody(bool CardCallBackResult, string aMsg) {
            this.CardCallBackResult = CardCallBackResult;
            this.aMsg = aMsg;
        }
    }
}
