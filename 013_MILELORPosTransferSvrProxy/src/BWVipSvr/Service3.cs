namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr
{
    using System.ServiceModel;
    using System.Runtime.Serialization;


    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetData_PBRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetData_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetData_PBRequestBody Body;
        
        public GetData_PBRequest()
        {
        }
        
        public GetData_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetData_PBRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetData_PBResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetData_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Error;
        
        public GetData_PBResponseBody()
        {
        }
        
        public GetData_PBResponseBody(bool GetData_PBResult, string strData, string Error)
        {
            this.GetData_PBResult = GetData_PBResult;
            this.strData = strData;
            this.Error = Error;
        }
    }


    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetVipNo_PBRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipNo_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNo_PBRequestBody Body;
        
        public GetVipNo_PBRequest()
        {
        }
        
        public GetVipNo_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNo_PBRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetVipNo_PBResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetVipNo_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Error;
        
        public GetVipNo_PBResponseBody()
        {
        }
        
        public GetVipNo_PBResponseBody(bool GetVipNo_PBResult, string strData, string Error)
        {
            this.GetVipNo_PBResult = GetVipNo_PBResult;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FindVipVipNo_PBRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string vip_no;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string card_no;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string vip_tel;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string vip_name;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sKey;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string strData;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string errMsg;
        
        public FindVipVipNo_PBRequestBody()
        {
        }
        
        public FindVipVipNo_PBRequestBody(string vip_no, string card_no, string vip_tel, string vip_name, string sKey, string strData, string errMsg)
        {
            this.vip_no = vip_no;
            this.card_no = card_no;
            this.vip_tel = vip_tel;
            this.vip_name = vip_name;
            this.sKey = sKey;
            this.strData = strData;
            this.errMsg = errMsg;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCardNo_PBRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCardNo_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetCardNo_PBRequestBody Body;
        
        public GetCardNo_PBRequest()
        {
        }
        
        public GetCardNo_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetCardNo_PBRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCardNo_PBResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetCardNo_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Error;
        
        public GetCardNo_PBResponseBody()
        {
        }
        
        public GetCardNo_PBResponseBody(bool GetCardNo_PBResult, string strData, string Error)
        {
            this.GetCardNo_PBResult = GetCardNo_PBResult;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetVIPToCard_PBRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVIPToCard_PB", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVIPToCard_PBRequestBody Body;
        
        public GetVIPToCard_PBRequest()
        {
        }
        
        public GetVIPToCard_PBRequest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVIPToCard_PBRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetVipNoAndBranchNo_PBRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string vipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string BranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Error;
        
        public GetVipNoAndBranchNo_PBRequestBody()
        {
        }
        
        public GetVipNoAndBranchNo_PBRequestBody(string vipNo, string BranchNo, string sKey, string strData, string Error)
        {
            this.vipNo = vipNo;
            this.BranchNo = BranchNo;
            this.sKey = sKey;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetVipNoAndBranchNo_PBResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetVipNoAndBranchNo_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Error;
        
        public GetVipNoAndBranchNo_PBResponseBody()
        {
        }
        
        public GetVipNoAndBranchNo_PBResponseBody(bool GetVipNoAndBranchNo_PBResult, string strData, string Error)
        {
            this.GetVipNoAndBranchNo_PBResult = GetVipNoAndBranchNo_PBResult;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetVipNoAndGroupNo_PBRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string vipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string branchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Error;
        
        public GetVipNoAndGroupNo_PBRequestBody()
        {
        }
        
        public GetVipNoAndGroupNo_PBRequestBody(string vipNo, string branchNo, string sKey, string strData, string Error)
        {
            this.vipNo = vipNo;
            this.branchNo = branchNo;
            this.sKey = sKey;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetVipNoAndGroupNo_PBResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetVipNoAndGroupNo_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Error;
        
        public GetVipNoAndGroupNo_PBResponseBody()
        {
        }
        
        public GetVipNoAndGroupNo_PBResponseBody(bool GetVipNoAndGroupNo_PBResult, string strData, string Error)
        {
            this.GetVipNoAndGroupNo_PBResult = GetVipNoAndGroupNo_PBResult;
            this.strData = strData;
            this.Error = Error;
        }
    }
}
