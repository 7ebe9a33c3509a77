namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipSysVarValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sVarId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string errMsg;
        
        public GetVipSysVarValueRequestBody() {
        }
        
        public GetVipSysVarValueRequestBody(string sBranchNo, string sVarId, string sKey, string sValue, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sVarId = sVarId;
            this.sKey = sKey;
            this.sValue = sValue;
            this.errMsg = errMsg;
        }
    }
}
