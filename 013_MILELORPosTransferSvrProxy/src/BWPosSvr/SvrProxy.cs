using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using System.ComponentModel;
using MILELOR.Pos.Transfer.SvrProxy.BWPosSvr;

namespace MILELOR.Pos.Transfer.SvrProxy.BWPosSvr {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InsOrderDataRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsOrderData", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.InsOrderDataRequestBody Body;
        
        public InsOrderDataRequest()
        {
        }
        
        public InsOrderDataRequest(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.InsOrderDataRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InsOrderDataRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sMaster;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sDetail;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sPay;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sCust;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool bSucc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public InsOrderDataRequestBody()
        {
        }
        
        public InsOrderDataRequestBody(string sMaster, string sDetail, string sPay, string sCust, bool bSucc, string errMsg)
        {
            this.sMaster = sMaster;
            this.sDetail = sDetail;
            this.sPay = sPay;
            this.sCust = sCust;
            this.bSucc = bSucc;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InsOrderDataResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsOrderDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.InsOrderDataResponseBody Body;
        
        public InsOrderDataResponse()
        {
        }
        
        public InsOrderDataResponse(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.InsOrderDataResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InsOrderDataResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool InsOrderDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bSucc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public InsOrderDataResponseBody()
        {
        }
        
        public InsOrderDataResponseBody(bool InsOrderDataResult, bool bSucc, string errMsg)
        {
            this.InsOrderDataResult = InsOrderDataResult;
            this.bSucc = bSucc;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetOrderDataRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetOrderData", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetOrderDataRequestBody Body;
        
        public GetOrderDataRequest()
        {
        }
        
        public GetOrderDataRequest(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetOrderDataRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetOrderDataRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sorderMaster;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sorderDetail;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sorderPay;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sorderCust;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public GetOrderDataRequestBody()
        {
        }
        
        public GetOrderDataRequestBody(string sSheetNo, string sorderMaster, string sorderDetail, string sorderPay, string sorderCust, string errMsg)
        {
            this.sSheetNo = sSheetNo;
            this.sorderMaster = sorderMaster;
            this.sorderDetail = sorderDetail;
            this.sorderPay = sorderPay;
            this.sorderCust = sorderCust;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetOrderDataResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetOrderDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetOrderDataResponseBody Body;
        
        public GetOrderDataResponse()
        {
        }
        
        public GetOrderDataResponse(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetOrderDataResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetOrderDataResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetOrderDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sorderMaster;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sorderDetail;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sorderPay;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sorderCust;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public GetOrderDataResponseBody()
        {
        }
        
        public GetOrderDataResponseBody(bool GetOrderDataResult, string sorderMaster, string sorderDetail, string sorderPay, string sorderCust, string errMsg)
        {
            this.GetOrderDataResult = GetOrderDataResult;
            this.sorderMaster = sorderMaster;
            this.sorderDetail = sorderDetail;
            this.sorderPay = sorderPay;
            this.sorderCust = sorderCust;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SavePdDataRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SavePdData", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SavePdDataRequestBody Body;
        
        public SavePdDataRequest()
        {
        }
        
        public SavePdDataRequest(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SavePdDataRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SavePdDataRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sPdData;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bSucc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public SavePdDataRequestBody()
        {
        }
        
        public SavePdDataRequestBody(string sPdData, bool bSucc, string errMsg)
        {
            this.sPdData = sPdData;
            this.bSucc = bSucc;
            this.errMsg = errMsg;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class SavePdDataResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SavePdDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bSucc;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public SavePdDataResponseBody()
        {
        }
        
        public SavePdDataResponseBody(bool SavePdDataResult, bool bSucc, string errMsg)
        {
            this.SavePdDataResult = SavePdDataResult;
            this.bSucc = bSucc;
            this.errMsg = errMsg;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetPdDataRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sPcNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sInitData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sTypeData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sBakData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sBakMore;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public GetPdDataRequestBody()
        {
        }
        
        public GetPdDataRequestBody(string sPcNo, string sInitData, string sTypeData, string sBakData, string sBakMore, string errMsg)
        {
            this.sPcNo = sPcNo;
            this.sInitData = sInitData;
            this.sTypeData = sTypeData;
            this.sBakData = sBakData;
            this.sBakMore = sBakMore;
            this.errMsg = errMsg;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetPdDataResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetPdDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sInitData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sTypeData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sBakData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sBakMore;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public GetPdDataResponseBody()
        {
        }
        
        public GetPdDataResponseBody(bool GetPdDataResult, string sInitData, string sTypeData, string sBakData, string sBakMore, string errMsg)
        {
            this.GetPdDataResult = GetPdDataResult;
            this.sInitData = sInitData;
            this.sTypeData = sTypeData;
            this.sBakData = sBakData;
            this.sBakMore = sBakMore;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSheetFlowRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSheetFlow", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSheetFlowRequestBody Body;
        
        public GetSheetFlowRequest()
        {
        }
        
        public GetSheetFlowRequest(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSheetFlowRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSheetFlowRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sJh;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int iFlow;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string errMsg;
        
        public GetSheetFlowRequestBody()
        {
        }
        
        public GetSheetFlowRequestBody(string sBranchNo, string sJh, string sDate, int iFlow, string errMsg)
        {
            this.sBranchNo = sBranchNo;
            this.sJh = sJh;
            this.sDate = sDate;
            this.iFlow = iFlow;
            this.errMsg = errMsg;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSheetFlowResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetSheetFlowResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int iFlow;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetSheetFlowResponseBody()
        {
        }
        
        public GetSheetFlowResponseBody(bool GetSheetFlowResult, int iFlow, string errMsg)
        {
            this.GetSheetFlowResult = GetSheetFlowResult;
            this.iFlow = iFlow;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipInnerFlagRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipInnerFlag", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetVipInnerFlagRequestBody Body;
        
        public GetVipInnerFlagRequest()
        {
        }
        
        public GetVipInnerFlagRequest(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetVipInnerFlagRequestBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetVipInnerFlagRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJh;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool bFlag;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public GetVipInnerFlagRequestBody()
        {
        }
        
        public GetVipInnerFlagRequestBody(string sJh, string sBranchNo, bool bFlag, string errMsg)
        {
            this.sJh = sJh;
            this.sBranchNo = sBranchNo;
            this.bFlag = bFlag;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipInnerFlagResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipInnerFlagResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetVipInnerFlagResponseBody Body;
        
        public GetVipInnerFlagResponse()
        {
        }
        
        public GetVipInnerFlagResponse(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetVipInnerFlagResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConnetionTestRequestBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string errMsg;
        
        public ConnetionTestRequestBody()
        {
        }
        
        public ConnetionTestRequestBody(string errMsg)
        {
            this.errMsg = errMsg;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ConnetionTestResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ConnetionTestResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public ConnetionTestResponseBody()
        {
        }
        
        public ConnetionTestResponseBody(bool ConnetionTestResult, string errMsg)
        {
            this.ConnetionTestResult = ConnetionTestResult;
            this.errMsg = errMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSysVerRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSysVer", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSysVerRequestBody Body;
        
        public GetSysVerRequest()
        {
        }
        
        public GetSysVerRequest(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSysVerRequestBody Body)
        {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSysVerResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSysVerResponse", Namespace="http://tempuri.org/", Order=0)]
        public MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSysVerResponseBody Body;
        
        public GetSysVerResponse()
        {
        }
        
        public GetSysVerResponse(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSysVerResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSysVerResponseBody
    {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetSysVerResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public GetSysVerResponseBody()
        {
        }
        
        public GetSysVerResponseBody(bool GetSysVerResult, string errMsg)
        {
            this.GetSysVerResult = GetSysVerResult;
            this.errMsg = errMsg;
        }
    }
}
