// Message classes of the SOAP client that the split generated files do not hold, written from the
// client's wrappers (one Request/Response pair and body per operation) and the server's data classes.
namespace MILELOR.Pos.Transfer.SvrProxy.BWPosSvr {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TableDesc {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string TableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int LocalChange;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int maxChange;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Fields;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int Count;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sWhere;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool isMaster;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public FinishType FinishOper;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string PrimaryKey;
        
        public TableDesc() {
        }
        
        public TableDesc(string TableName, int LocalChange, int maxChange, string Fields, int Count, string sWhere, bool isMaster, FinishType FinishOper, string PrimaryKey) {
            this.TableName = TableName;
            this.LocalChange = LocalChange;
            this.maxChange = maxChange;
            this.Fields = Fields;
            this.Count = Count;
            this.sWhere = sWhere;
            this.isMaster = isMaster;
            this.FinishOper = FinishOper;
            this.PrimaryKey = PrimaryKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class BizResult {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool bResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public BizResult() {
        }
        
        public BizResult(bool bResult, string errMsg) {
            this.bResult = bResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Test33Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Test33", Namespace="http://tempuri.org/", Order=0)]
        public Test33RequestBody Body;
        
        public Test33Request() {
        }
        
        public Test33Request(Test33RequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class Test33RequestBody {
        
        public Test33RequestBody() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Test33Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Test33Response", Namespace="http://tempuri.org/", Order=0)]
        public Test33ResponseBody Body;
        
        public Test33Response() {
        }
        
        public Test33Response(Test33ResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class Test33ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Test33Result;
        
        public Test33ResponseBody() {
        }
        
        public Test33ResponseBody(string Test33Result) {
            this.Test33Result = Test33Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BranchIsConsignRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BranchIsConsign", Namespace="http://tempuri.org/", Order=0)]
        public BranchIsConsignRequestBody Body;
        
        public BranchIsConsignRequest() {
        }
        
        public BranchIsConsignRequest(BranchIsConsignRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class BranchIsConsignRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public BranchIsConsignRequestBody() {
        }
        
        public BranchIsConsignRequestBody(string sBranch, string sValue, string errMsg) {
            this.sBranch = sBranch;
            this.sValue = sValue;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BranchIsConsignResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BranchIsConsignResponse", Namespace="http://tempuri.org/", Order=0)]
        public BranchIsConsignResponseBody Body;
        
        public BranchIsConsignResponse() {
        }
        
        public BranchIsConsignResponse(BranchIsConsignResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class BranchIsConsignResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool BranchIsConsignResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public BranchIsConsignResponseBody() {
        }
        
        public BranchIsConsignResponseBody(bool BranchIsConsignResult, string sValue, string errMsg) {
            this.BranchIsConsignResult = BranchIsConsignResult;
            this.sValue = sValue;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetServerDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetServerDate", Namespace="http://tempuri.org/", Order=0)]
        public GetServerDateRequestBody Body;
        
        public GetServerDateRequest() {
        }
        
        public GetServerDateRequest(GetServerDateRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetServerDateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SrvDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public GetServerDateRequestBody() {
        }
        
        public GetServerDateRequestBody(string SrvDate, string errMsg) {
            this.SrvDate = SrvDate;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetServerDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetServerDateResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetServerDateResponseBody Body;
        
        public GetServerDateResponse() {
        }
        
        public GetServerDateResponse(GetServerDateResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetServerDateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetServerDateResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SrvDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetServerDateResponseBody() {
        }
        
        public GetServerDateResponseBody(bool GetServerDateResult, string SrvDate, string errMsg) {
            this.GetServerDateResult = GetServerDateResult;
            this.SrvDate = SrvDate;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLimitAllSaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLimitAllSale", Namespace="http://tempuri.org/", Order=0)]
        public GetLimitAllSaleRequestBody Body;
        
        public GetLimitAllSaleRequest() {
        }
        
        public GetLimitAllSaleRequest(GetLimitAllSaleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLimitAllSaleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int iSheetSort;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public double dSaleQty;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public GetLimitAllSaleRequestBody() {
        }
        
        public GetLimitAllSaleRequestBody(string sBranchNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sSheetNo = sSheetNo;
            this.iSheetSort = iSheetSort;
            this.sDate = sDate;
            this.dSaleQty = dSaleQty;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLimitAllSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLimitAllSaleResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetLimitAllSaleResponseBody Body;
        
        public GetLimitAllSaleResponse() {
        }
        
        public GetLimitAllSaleResponse(GetLimitAllSaleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLimitAllSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetLimitAllSaleResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double dSaleQty;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetLimitAllSaleResponseBody() {
        }
        
        public GetLimitAllSaleResponseBody(bool GetLimitAllSaleResult, double dSaleQty, string errMsg) {
            this.GetLimitAllSaleResult = GetLimitAllSaleResult;
            this.dSaleQty = dSaleQty;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLimitVIPSaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLimitVIPSale", Namespace="http://tempuri.org/", Order=0)]
        public GetLimitVIPSaleRequestBody Body;
        
        public GetLimitVIPSaleRequest() {
        }
        
        public GetLimitVIPSaleRequest(GetLimitVIPSaleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLimitVIPSaleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int iSheetSort;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double dSaleQty;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string errMsg;
        
        public GetLimitVIPSaleRequestBody() {
        }
        
        public GetLimitVIPSaleRequestBody(string sBranchNo, string sVipNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sVipNo = sVipNo;
            this.sSheetNo = sSheetNo;
            this.iSheetSort = iSheetSort;
            this.sDate = sDate;
            this.dSaleQty = dSaleQty;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLimitVIPSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLimitVIPSaleResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetLimitVIPSaleResponseBody Body;
        
        public GetLimitVIPSaleResponse() {
        }
        
        public GetLimitVIPSaleResponse(GetLimitVIPSaleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetLimitVIPSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetLimitVIPSaleResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double dSaleQty;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetLimitVIPSaleResponseBody() {
        }
        
        public GetLimitVIPSaleResponseBody(bool GetLimitVIPSaleResult, double dSaleQty, string errMsg) {
            this.GetLimitVIPSaleResult = GetLimitVIPSaleResult;
            this.dSaleQty = dSaleQty;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaveLimitAllSaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveLimitAllSale", Namespace="http://tempuri.org/", Order=0)]
        public SaveLimitAllSaleRequestBody Body;
        
        public SaveLimitAllSaleRequest() {
        }
        
        public SaveLimitAllSaleRequest(SaveLimitAllSaleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SaveLimitAllSaleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int iSheetSort;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public double dSaleQty;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public SaveLimitAllSaleRequestBody() {
        }
        
        public SaveLimitAllSaleRequestBody(string sBranchNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sSheetNo = sSheetNo;
            this.iSheetSort = iSheetSort;
            this.sDate = sDate;
            this.dSaleQty = dSaleQty;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaveLimitAllSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveLimitAllSaleResponse", Namespace="http://tempuri.org/", Order=0)]
        public SaveLimitAllSaleResponseBody Body;
        
        public SaveLimitAllSaleResponse() {
        }
        
        public SaveLimitAllSaleResponse(SaveLimitAllSaleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SaveLimitAllSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SaveLimitAllSaleResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public SaveLimitAllSaleResponseBody() {
        }
        
        public SaveLimitAllSaleResponseBody(bool SaveLimitAllSaleResult, string errMsg) {
            this.SaveLimitAllSaleResult = SaveLimitAllSaleResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaveLimitVIPSaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveLimitVIPSale", Namespace="http://tempuri.org/", Order=0)]
        public SaveLimitVIPSaleRequestBody Body;
        
        public SaveLimitVIPSaleRequest() {
        }
        
        public SaveLimitVIPSaleRequest(SaveLimitVIPSaleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SaveLimitVIPSaleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int iSheetSort;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double dSaleQty;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string errMsg;
        
        public SaveLimitVIPSaleRequestBody() {
        }
        
        public SaveLimitVIPSaleRequestBody(string sBranchNo, string sVipNo, string sSheetNo, int iSheetSort, string sDate, double dSaleQty, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sVipNo = sVipNo;
            this.sSheetNo = sSheetNo;
            this.iSheetSort = iSheetSort;
            this.sDate = sDate;
            this.dSaleQty = dSaleQty;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaveLimitVIPSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveLimitVIPSaleResponse", Namespace="http://tempuri.org/", Order=0)]
        public SaveLimitVIPSaleResponseBody Body;
        
        public SaveLimitVIPSaleResponse() {
        }
        
        public SaveLimitVIPSaleResponse(SaveLimitVIPSaleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SaveLimitVIPSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SaveLimitVIPSaleResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public SaveLimitVIPSaleResponseBody() {
        }
        
        public SaveLimitVIPSaleResponseBody(bool SaveLimitVIPSaleResult, string errMsg) {
            this.SaveLimitVIPSaleResult = SaveLimitVIPSaleResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckPDStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckPDStatus", Namespace="http://tempuri.org/", Order=0)]
        public CheckPDStatusRequestBody Body;
        
        public CheckPDStatusRequest() {
        }
        
        public CheckPDStatusRequest(CheckPDStatusRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CheckPDStatusRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sPCNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bStatus;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public CheckPDStatusRequestBody() {
        }
        
        public CheckPDStatusRequestBody(string sPCNo, bool bStatus, string errMsg) {
            this.sPCNo = sPCNo;
            this.bStatus = bStatus;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckPDStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckPDStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public CheckPDStatusResponseBody Body;
        
        public CheckPDStatusResponse() {
        }
        
        public CheckPDStatusResponse(CheckPDStatusResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CheckPDStatusResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CheckPDStatusResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bStatus;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public CheckPDStatusResponseBody() {
        }
        
        public CheckPDStatusResponseBody(bool CheckPDStatusResult, bool bStatus, string errMsg) {
            this.CheckPDStatusResult = CheckPDStatusResult;
            this.bStatus = bStatus;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckDealExistsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckDealExists", Namespace="http://tempuri.org/", Order=0)]
        public CheckDealExistsRequestBody Body;
        
        public CheckDealExistsRequest() {
        }
        
        public CheckDealExistsRequest(CheckDealExistsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CheckDealExistsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sDealNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sJh;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sWorkNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sOperId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string dtStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string dtEdn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sPayWay;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public double dCoinRate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public double dAtm;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string sFini;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string sAppr;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool bDelFlag;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string errMsg;
        
        public CheckDealExistsRequestBody() {
        }
        
        public CheckDealExistsRequestBody(string sDealNo, string sBranchNo, string sJh, string sWorkNo, string sOperId, string dtStart, string dtEdn, string sPayWay, double dCoinRate, double dAtm, string sFini, string sAppr, bool bDelFlag, string errMsg) {
            this.sDealNo = sDealNo;
            this.sBranchNo = sBranchNo;
            this.sJh = sJh;
            this.sWorkNo = sWorkNo;
            this.sOperId = sOperId;
            this.dtStart = dtStart;
            this.dtEdn = dtEdn;
            this.sPayWay = sPayWay;
            this.dCoinRate = dCoinRate;
            this.dAtm = dAtm;
            this.sFini = sFini;
            this.sAppr = sAppr;
            this.bDelFlag = bDelFlag;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckDealExistsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckDealExistsResponse", Namespace="http://tempuri.org/", Order=0)]
        public CheckDealExistsResponseBody Body;
        
        public CheckDealExistsResponse() {
        }
        
        public CheckDealExistsResponse(CheckDealExistsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CheckDealExistsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CheckDealExistsResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bDelFlag;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public CheckDealExistsResponseBody() {
        }
        
        public CheckDealExistsResponseBody(bool CheckDealExistsResult, bool bDelFlag, string errMsg) {
            this.CheckDealExistsResult = CheckDealExistsResult;
            this.bDelFlag = bDelFlag;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecSQL", Namespace="http://tempuri.org/", Order=0)]
        public ExecSQLRequestBody Body;
        
        public ExecSQLRequest() {
        }
        
        public ExecSQLRequest(ExecSQLRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecSQLRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sRound;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sPass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public ExecSQLRequestBody() {
        }
        
        public ExecSQLRequestBody(string sRound, string sPass, string sSQL, string errMsg) {
            this.sRound = sRound;
            this.sPass = sPass;
            this.sSQL = sSQL;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecSQLResponse", Namespace="http://tempuri.org/", Order=0)]
        public ExecSQLResponseBody Body;
        
        public ExecSQLResponse() {
        }
        
        public ExecSQLResponse(ExecSQLResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecSQLResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ExecSQLResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public ExecSQLResponseBody() {
        }
        
        public ExecSQLResponseBody(bool ExecSQLResult, string errMsg) {
            this.ExecSQLResult = ExecSQLResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetBatchDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBatchData", Namespace="http://tempuri.org/", Order=0)]
        public GetBatchDataRequestBody Body;
        
        public GetBatchDataRequest() {
        }
        
        public GetBatchDataRequest(GetBatchDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetBatchDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bAll;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sItemNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sJhGroup;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sRetuData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public GetBatchDataRequestBody() {
        }
        
        public GetBatchDataRequestBody(string sBranchNo, bool bAll, string sItemNo, string sJhGroup, string sRetuData, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.bAll = bAll;
            this.sItemNo = sItemNo;
            this.sJhGroup = sJhGroup;
            this.sRetuData = sRetuData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetBatchDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBatchDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetBatchDataResponseBody Body;
        
        public GetBatchDataResponse() {
        }
        
        public GetBatchDataResponse(GetBatchDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetBatchDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetBatchDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sRetuData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetBatchDataResponseBody() {
        }
        
        public GetBatchDataResponseBody(bool GetBatchDataResult, string sRetuData, string errMsg) {
            this.GetBatchDataResult = GetBatchDataResult;
            this.sRetuData = sRetuData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetItemStockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetItemStock", Namespace="http://tempuri.org/", Order=0)]
        public GetItemStockRequestBody Body;
        
        public GetItemStockRequest() {
        }
        
        public GetItemStockRequest(GetItemStockRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetItemStockRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sItemNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sColorNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sCmNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sBatchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double dStock;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string errMsg;
        
        public GetItemStockRequestBody() {
        }
        
        public GetItemStockRequestBody(string sBranchNo, string sItemNo, string sColorNo, string sCmNo, string sBatchNo, double dStock, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sItemNo = sItemNo;
            this.sColorNo = sColorNo;
            this.sCmNo = sCmNo;
            this.sBatchNo = sBatchNo;
            this.dStock = dStock;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetItemStockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetItemStockResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetItemStockResponseBody Body;
        
        public GetItemStockResponse() {
        }
        
        public GetItemStockResponse(GetItemStockResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetItemStockResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetItemStockResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double dStock;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetItemStockResponseBody() {
        }
        
        public GetItemStockResponseBody(bool GetItemStockResult, double dStock, string errMsg) {
            this.GetItemStockResult = GetItemStockResult;
            this.dStock = dStock;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetItemAllStockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetItemAllStock", Namespace="http://tempuri.org/", Order=0)]
        public GetItemAllStockRequestBody Body;
        
        public GetItemAllStockRequest() {
        }
        
        public GetItemAllStockRequest(GetItemAllStockRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetItemAllStockRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool bAll;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sJhGroup;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sItemNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sColorNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sCmNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string errMsg;
        
        public GetItemAllStockRequestBody() {
        }
        
        public GetItemAllStockRequestBody(bool bAll, string sBranchNo, string sJhGroup, string sItemNo, string sColorNo, string sCmNo, string sData, string errMsg) {
            this.bAll = bAll;
            this.sBranchNo = sBranchNo;
            this.sJhGroup = sJhGroup;
            this.sItemNo = sItemNo;
            this.sColorNo = sColorNo;
            this.sCmNo = sCmNo;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetItemAllStockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetItemAllStockResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetItemAllStockResponseBody Body;
        
        public GetItemAllStockResponse() {
        }
        
        public GetItemAllStockResponse(GetItemAllStockResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetItemAllStockResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetItemAllStockResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetItemAllStockResponseBody() {
        }
        
        public GetItemAllStockResponseBody(bool GetItemAllStockResult, string sData, string errMsg) {
            this.GetItemAllStockResult = GetItemAllStockResult;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSQLDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSQLData", Namespace="http://tempuri.org/", Order=0)]
        public GetSQLDataRequestBody Body;
        
        public GetSQLDataRequest() {
        }
        
        public GetSQLDataRequest(GetSQLDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSQLDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sRound;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sPass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string errMsg;
        
        public GetSQLDataRequestBody() {
        }
        
        public GetSQLDataRequestBody(string sRound, string sPass, string sSQL, string sData, string errMsg) {
            this.sRound = sRound;
            this.sPass = sPass;
            this.sSQL = sSQL;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSQLDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSQLDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSQLDataResponseBody Body;
        
        public GetSQLDataResponse() {
        }
        
        public GetSQLDataResponse(GetSQLDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSQLDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetSQLDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetSQLDataResponseBody() {
        }
        
        public GetSQLDataResponseBody(bool GetSQLDataResult, string sData, string errMsg) {
            this.GetSQLDataResult = GetSQLDataResult;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPosBranchJgRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPosBranchJg", Namespace="http://tempuri.org/", Order=0)]
        public GetPosBranchJgRequestBody Body;
        
        public GetPosBranchJgRequest() {
        }
        
        public GetPosBranchJgRequest(GetPosBranchJgRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPosBranchJgRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public GetPosBranchJgRequestBody() {
        }
        
        public GetPosBranchJgRequestBody(string sBranch, string errMsg) {
            this.sBranch = sBranch;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPosBranchJgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPosBranchJgResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetPosBranchJgResponseBody Body;
        
        public GetPosBranchJgResponse() {
        }
        
        public GetPosBranchJgResponse(GetPosBranchJgResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPosBranchJgResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetPosBranchJgResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetPosBranchJgResponseBody() {
        }
        
        public GetPosBranchJgResponseBody(bool GetPosBranchJgResult, string sBranch, string errMsg) {
            this.GetPosBranchJgResult = GetPosBranchJgResult;
            this.sBranch = sBranch;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetOrderSearchDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetOrderSearchData", Namespace="http://tempuri.org/", Order=0)]
        public GetOrderSearchDataRequestBody Body;
        
        public GetOrderSearchDataRequest() {
        }
        
        public GetOrderSearchDataRequest(GetOrderSearchDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetOrderSearchDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sSheet;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sVip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sCustName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sTel;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sAddr;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sStatus;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string errMsg;
        
        public GetOrderSearchDataRequestBody() {
        }
        
        public GetOrderSearchDataRequestBody(string sSheet, string sVip, string sCustName, string sTel, string sAddr, string sBranchNo, string sStatus, string sData, string errMsg) {
            this.sSheet = sSheet;
            this.sVip = sVip;
            this.sCustName = sCustName;
            this.sTel = sTel;
            this.sAddr = sAddr;
            this.sBranchNo = sBranchNo;
            this.sStatus = sStatus;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetOrderSearchDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetOrderSearchDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetOrderSearchDataResponseBody Body;
        
        public GetOrderSearchDataResponse() {
        }
        
        public GetOrderSearchDataResponse(GetOrderSearchDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetOrderSearchDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetOrderSearchDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetOrderSearchDataResponseBody() {
        }
        
        public GetOrderSearchDataResponseBody(bool GetOrderSearchDataResult, string sData, string errMsg) {
            this.GetOrderSearchDataResult = GetOrderSearchDataResult;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAllBranchVipPauseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllBranchVipPause", Namespace="http://tempuri.org/", Order=0)]
        public GetAllBranchVipPauseRequestBody Body;
        
        public GetAllBranchVipPauseRequest() {
        }
        
        public GetAllBranchVipPauseRequest(GetAllBranchVipPauseRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAllBranchVipPauseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool isAllBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string errMsg;
        
        public GetAllBranchVipPauseRequestBody() {
        }
        
        public GetAllBranchVipPauseRequestBody(string sBranchNo, string sVipNo, bool isAllBranch, string sData, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sVipNo = sVipNo;
            this.isAllBranch = isAllBranch;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAllBranchVipPauseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllBranchVipPauseResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetAllBranchVipPauseResponseBody Body;
        
        public GetAllBranchVipPauseResponse() {
        }
        
        public GetAllBranchVipPauseResponse(GetAllBranchVipPauseResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAllBranchVipPauseResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetAllBranchVipPauseResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetAllBranchVipPauseResponseBody() {
        }
        
        public GetAllBranchVipPauseResponseBody(bool GetAllBranchVipPauseResult, string sData, string errMsg) {
            this.GetAllBranchVipPauseResult = GetAllBranchVipPauseResult;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAllVIPPauseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllVIPPause", Namespace="http://tempuri.org/", Order=0)]
        public GetAllVIPPauseRequestBody Body;
        
        public GetAllVIPPauseRequest() {
        }
        
        public GetAllVIPPauseRequest(GetAllVIPPauseRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAllVIPPauseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetAllVIPPauseRequestBody() {
        }
        
        public GetAllVIPPauseRequestBody(string sVipNo, string sData, string errMsg) {
            this.sVipNo = sVipNo;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetAllVIPPauseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllVIPPauseResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetAllVIPPauseResponseBody Body;
        
        public GetAllVIPPauseResponse() {
        }
        
        public GetAllVIPPauseResponse(GetAllVIPPauseResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetAllVIPPauseResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetAllVIPPauseResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetAllVIPPauseResponseBody() {
        }
        
        public GetAllVIPPauseResponseBody(bool GetAllVIPPauseResult, string sData, string errMsg) {
            this.GetAllVIPPauseResult = GetAllVIPPauseResult;
            this.sData = sData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetItemSheetPauseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetItemSheetPause", Namespace="http://tempuri.org/", Order=0)]
        public GetItemSheetPauseRequestBody Body;
        
        public GetItemSheetPauseRequest() {
        }
        
        public GetItemSheetPauseRequest(GetItemSheetPauseRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetItemSheetPauseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sItemNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double dQty;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string errMsg;
        
        public GetItemSheetPauseRequestBody() {
        }
        
        public GetItemSheetPauseRequestBody(string sSheetNo, string sBranchNo, string sItemNo, double dQty, string errMsg) {
            this.sSheetNo = sSheetNo;
            this.sBranchNo = sBranchNo;
            this.sItemNo = sItemNo;
            this.dQty = dQty;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetItemSheetPauseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetItemSheetPauseResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetItemSheetPauseResponseBody Body;
        
        public GetItemSheetPauseResponse() {
        }
        
        public GetItemSheetPauseResponse(GetItemSheetPauseResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetItemSheetPauseResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetItemSheetPauseResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double dQty;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetItemSheetPauseResponseBody() {
        }
        
        public GetItemSheetPauseResponseBody(bool GetItemSheetPauseResult, double dQty, string errMsg) {
            this.GetItemSheetPauseResult = GetItemSheetPauseResult;
            this.dQty = dQty;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InsDealDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsDealData", Namespace="http://tempuri.org/", Order=0)]
        public InsDealDataRequestBody Body;
        
        public InsDealDataRequest() {
        }
        
        public InsDealDataRequest(InsDealDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class InsDealDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sSheetNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sJh;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sWork;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sOperId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string dtNow;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public double dAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string errMsg;
        
        public InsDealDataRequestBody() {
        }
        
        public InsDealDataRequestBody(string sSheetNo, string sBranchNo, string sJh, string sWork, string sOperId, string dtNow, double dAmt, string errMsg) {
            this.sSheetNo = sSheetNo;
            this.sBranchNo = sBranchNo;
            this.sJh = sJh;
            this.sWork = sWork;
            this.sOperId = sOperId;
            this.dtNow = dtNow;
            this.dAmt = dAmt;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InsDealDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InsDealDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public InsDealDataResponseBody Body;
        
        public InsDealDataResponse() {
        }
        
        public InsDealDataResponse(InsDealDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class InsDealDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool InsDealDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public InsDealDataResponseBody() {
        }
        
        public InsDealDataResponseBody(bool InsDealDataResult, string errMsg) {
            this.InsDealDataResult = InsDealDataResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class JhIsValidRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="JhIsValid", Namespace="http://tempuri.org/", Order=0)]
        public JhIsValidRequestBody Body;
        
        public JhIsValidRequest() {
        }
        
        public JhIsValidRequest(JhIsValidRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class JhIsValidRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sJh;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sPath;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sRound;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool bValid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public JhIsValidRequestBody() {
        }
        
        public JhIsValidRequestBody(string sBranchNo, string sJh, string sPath, string sRound, bool bValid, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sJh = sJh;
            this.sPath = sPath;
            this.sRound = sRound;
            this.bValid = bValid;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class JhIsValidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="JhIsValidResponse", Namespace="http://tempuri.org/", Order=0)]
        public JhIsValidResponseBody Body;
        
        public JhIsValidResponse() {
        }
        
        public JhIsValidResponse(JhIsValidResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class JhIsValidResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool JhIsValidResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bValid;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public JhIsValidResponseBody() {
        }
        
        public JhIsValidResponseBody(bool JhIsValidResult, bool bValid, string errMsg) {
            this.JhIsValidResult = JhIsValidResult;
            this.bValid = bValid;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class JhIsUseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="JhIsUse", Namespace="http://tempuri.org/", Order=0)]
        public JhIsUseRequestBody Body;
        
        public JhIsUseRequest() {
        }
        
        public JhIsUseRequest(JhIsUseRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class JhIsUseRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sJh;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool bUse;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public JhIsUseRequestBody() {
        }
        
        public JhIsUseRequestBody(string sBranchNo, string sJh, bool bUse, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sJh = sJh;
            this.bUse = bUse;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class JhIsUseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="JhIsUseResponse", Namespace="http://tempuri.org/", Order=0)]
        public JhIsUseResponseBody Body;
        
        public JhIsUseResponse() {
        }
        
        public JhIsUseResponse(JhIsUseResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class JhIsUseResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool JhIsUseResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bUse;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public JhIsUseResponseBody() {
        }
        
        public JhIsUseResponseBody(bool JhIsUseResult, bool bUse, string errMsg) {
            this.JhIsUseResult = JhIsUseResult;
            this.bUse = bUse;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SavePdDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SavePdDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public SavePdDataResponseBody Body;
        
        public SavePdDataResponse() {
        }
        
        public SavePdDataResponse(SavePdDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPdDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPdData", Namespace="http://tempuri.org/", Order=0)]
        public GetPdDataRequestBody Body;
        
        public GetPdDataRequest() {
        }
        
        public GetPdDataRequest(GetPdDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPdDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPdDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetPdDataResponseBody Body;
        
        public GetPdDataResponse() {
        }
        
        public GetPdDataResponse(GetPdDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSheetFlowResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSheetFlowResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSheetFlowResponseBody Body;
        
        public GetSheetFlowResponse() {
        }
        
        public GetSheetFlowResponse(GetSheetFlowResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipInnerFlagResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetVipInnerFlagResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool bFlag;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetVipInnerFlagResponseBody() {
        }
        
        public GetVipInnerFlagResponseBody(bool GetVipInnerFlagResult, bool bFlag, string errMsg) {
            this.GetVipInnerFlagResult = GetVipInnerFlagResult;
            this.bFlag = bFlag;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConnetionTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConnetionTest", Namespace="http://tempuri.org/", Order=0)]
        public ConnetionTestRequestBody Body;
        
        public ConnetionTestRequest() {
        }
        
        public ConnetionTestRequest(ConnetionTestRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConnetionTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConnetionTestResponse", Namespace="http://tempuri.org/", Order=0)]
        public ConnetionTestResponseBody Body;
        
        public ConnetionTestResponse() {
        }
        
        public ConnetionTestResponse(ConnetionTestResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSysVerRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string type;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public GetSysVerRequestBody() {
        }
        
        public GetSysVerRequestBody(string type, string errMsg) {
            this.type = type;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPosSysVarValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPosSysVarValue", Namespace="http://tempuri.org/", Order=0)]
        public GetPosSysVarValueRequestBody Body;
        
        public GetPosSysVarValueRequest() {
        }
        
        public GetPosSysVarValueRequest(GetPosSysVarValueRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPosSysVarValueRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sVarId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public GetPosSysVarValueRequestBody() {
        }
        
        public GetPosSysVarValueRequestBody(string sBranchNo, string sVarId, string sValue, string errMsg) {
            this.sBranchNo = sBranchNo;
            this.sVarId = sVarId;
            this.sValue = sValue;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPosSysVarValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPosSysVarValueResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetPosSysVarValueResponseBody Body;
        
        public GetPosSysVarValueResponse() {
        }
        
        public GetPosSysVarValueResponse(GetPosSysVarValueResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPosSysVarValueResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetPosSysVarValueResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetPosSysVarValueResponseBody() {
        }
        
        public GetPosSysVarValueResponseBody(bool GetPosSysVarValueResult, string sValue, string errMsg) {
            this.GetPosSysVarValueResult = GetPosSysVarValueResult;
            this.sValue = sValue;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEmpSignImageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEmpSignImage", Namespace="http://tempuri.org/", Order=0)]
        public GetEmpSignImageRequestBody Body;
        
        public GetEmpSignImageRequest() {
        }
        
        public GetEmpSignImageRequest(GetEmpSignImageRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetEmpSignImageRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sEmpNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] empSign;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetEmpSignImageRequestBody() {
        }
        
        public GetEmpSignImageRequestBody(string sEmpNo, byte[] empSign, string errMsg) {
            this.sEmpNo = sEmpNo;
            this.empSign = empSign;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetEmpSignImageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEmpSignImageResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetEmpSignImageResponseBody Body;
        
        public GetEmpSignImageResponse() {
        }
        
        public GetEmpSignImageResponse(GetEmpSignImageResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetEmpSignImageResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetEmpSignImageResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] empSign;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetEmpSignImageResponseBody() {
        }
        
        public GetEmpSignImageResponseBody(bool GetEmpSignImageResult, byte[] empSign, string errMsg) {
            this.GetEmpSignImageResult = GetEmpSignImageResult;
            this.empSign = empSign;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecSQLTranRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecSQLTran", Namespace="http://tempuri.org/", Order=0)]
        public ExecSQLTranRequestBody Body;
        
        public ExecSQLTranRequest() {
        }
        
        public ExecSQLTranRequest(ExecSQLTranRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecSQLTranRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sRound;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sPass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sXmlData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string errMsg;
        
        public ExecSQLTranRequestBody() {
        }
        
        public ExecSQLTranRequestBody(string sRound, string sPass, string sXmlData, string sSQL, string errMsg) {
            this.sRound = sRound;
            this.sPass = sPass;
            this.sXmlData = sXmlData;
            this.sSQL = sSQL;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecSQLTranResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecSQLTranResponse", Namespace="http://tempuri.org/", Order=0)]
        public ExecSQLTranResponseBody Body;
        
        public ExecSQLTranResponse() {
        }
        
        public ExecSQLTranResponse(ExecSQLTranResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecSQLTranResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ExecSQLTranResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public ExecSQLTranResponseBody() {
        }
        
        public ExecSQLTranResponseBody(bool ExecSQLTranResult, string errMsg) {
            this.ExecSQLTranResult = ExecSQLTranResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecSQLTran_NewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecSQLTran_New", Namespace="http://tempuri.org/", Order=0)]
        public ExecSQLTran_NewRequestBody Body;
        
        public ExecSQLTran_NewRequest() {
        }
        
        public ExecSQLTran_NewRequest(ExecSQLTran_NewRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecSQLTran_NewRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sRound;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sPass;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sXmlData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sTableNames;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string errMsg;
        
        public ExecSQLTran_NewRequestBody() {
        }
        
        public ExecSQLTran_NewRequestBody(string sRound, string sPass, string sXmlData, string sSQL, string sTableNames, string errMsg) {
            this.sRound = sRound;
            this.sPass = sPass;
            this.sXmlData = sXmlData;
            this.sSQL = sSQL;
            this.sTableNames = sTableNames;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecSQLTran_NewResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecSQLTran_NewResponse", Namespace="http://tempuri.org/", Order=0)]
        public ExecSQLTran_NewResponseBody Body;
        
        public ExecSQLTran_NewResponse() {
        }
        
        public ExecSQLTran_NewResponse(ExecSQLTran_NewResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecSQLTran_NewResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ExecSQLTran_NewResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public ExecSQLTran_NewResponseBody() {
        }
        
        public ExecSQLTran_NewResponseBody(bool ExecSQLTran_NewResult, string errMsg) {
            this.ExecSQLTran_NewResult = ExecSQLTran_NewResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Say", Namespace="http://tempuri.org/", Order=0)]
        public SayRequestBody Body;
        
        public SayRequest() {
        }
        
        public SayRequest(SayRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SayRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string strSay;
        
        public SayRequestBody() {
        }
        
        public SayRequestBody(string strSay) {
            this.strSay = strSay;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SayResponse", Namespace="http://tempuri.org/", Order=0)]
        public SayResponseBody Body;
        
        public SayResponse() {
        }
        
        public SayResponse(SayResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SayResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SayResult;
        
        public SayResponseBody() {
        }
        
        public SayResponseBody(string SayResult) {
            this.SayResult = SayResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class WriteSayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="WriteSay", Namespace="http://tempuri.org/", Order=0)]
        public WriteSayRequestBody Body;
        
        public WriteSayRequest() {
        }
        
        public WriteSayRequest(WriteSayRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class WriteSayRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string strSay;
        
        public WriteSayRequestBody() {
        }
        
        public WriteSayRequestBody(string strSay) {
            this.strSay = strSay;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class WriteSayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="WriteSayResponse", Namespace="http://tempuri.org/", Order=0)]
        public WriteSayResponseBody Body;
        
        public WriteSayResponse() {
        }
        
        public WriteSayResponse(WriteSayResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class WriteSayResponseBody {
        
        public WriteSayResponseBody() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetBranchInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBranchInfo", Namespace="http://tempuri.org/", Order=0)]
        public GetBranchInfoRequestBody Body;
        
        public GetBranchInfoRequest() {
        }
        
        public GetBranchInfoRequest(GetBranchInfoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetBranchInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string branchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string branchName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string databaseVer;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public GetBranchInfoRequestBody() {
        }
        
        public GetBranchInfoRequestBody(string branchNo, string branchName, string databaseVer, string errMsg) {
            this.branchNo = branchNo;
            this.branchName = branchName;
            this.databaseVer = databaseVer;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetBranchInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBranchInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetBranchInfoResponseBody Body;
        
        public GetBranchInfoResponse() {
        }
        
        public GetBranchInfoResponse(GetBranchInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetBranchInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string branchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string branchName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string databaseVer;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public GetBranchInfoResponseBody() {
        }
        
        public GetBranchInfoResponseBody(string branchNo, string branchName, string databaseVer, string errMsg) {
            this.branchNo = branchNo;
            this.branchName = branchName;
            this.databaseVer = databaseVer;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TransDataUpRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TransDataUp", Namespace="http://tempuri.org/", Order=0)]
        public TransDataUpRequestBody Body;
        
        public TransDataUpRequest() {
        }
        
        public TransDataUpRequest(TransDataUpRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TransDataUpRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] buffer;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TableDesc[] tableDescs;
        
        public TransDataUpRequestBody() {
        }
        
        public TransDataUpRequestBody(byte[] buffer, TableDesc[] tableDescs) {
            this.buffer = buffer;
            this.tableDescs = tableDescs;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TransDataUpResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TransDataUpResponse", Namespace="http://tempuri.org/", Order=0)]
        public TransDataUpResponseBody Body;
        
        public TransDataUpResponse() {
        }
        
        public TransDataUpResponse(TransDataUpResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TransDataUpResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BizResult TransDataUpResult;
        
        public TransDataUpResponseBody() {
        }
        
        public TransDataUpResponseBody(BizResult TransDataUpResult) {
            this.TransDataUpResult = TransDataUpResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSvrTransTablesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSvrTransTables", Namespace="http://tempuri.org/", Order=0)]
        public GetSvrTransTablesRequestBody Body;
        
        public GetSvrTransTablesRequest() {
        }
        
        public GetSvrTransTablesRequest(GetSvrTransTablesRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSvrTransTablesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TableDesc[] tableDescs;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public TransType transType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool isCurrentDate;
        
        public GetSvrTransTablesRequestBody() {
        }
        
        public GetSvrTransTablesRequestBody(TableDesc[] tableDescs, TransType transType, bool isCurrentDate) {
            this.tableDescs = tableDescs;
            this.transType = transType;
            this.isCurrentDate = isCurrentDate;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSvrTransTablesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSvrTransTablesResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSvrTransTablesResponseBody Body;
        
        public GetSvrTransTablesResponse() {
        }
        
        public GetSvrTransTablesResponse(GetSvrTransTablesResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSvrTransTablesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BizResult GetSvrTransTablesResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TableDesc[] tableDescs;
        
        public GetSvrTransTablesResponseBody() {
        }
        
        public GetSvrTransTablesResponseBody(BizResult GetSvrTransTablesResult, TableDesc[] tableDescs) {
            this.GetSvrTransTablesResult = GetSvrTransTablesResult;
            this.tableDescs = tableDescs;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSvrDownTableDescsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSvrDownTableDescs", Namespace="http://tempuri.org/", Order=0)]
        public GetSvrDownTableDescsRequestBody Body;
        
        public GetSvrDownTableDescsRequest() {
        }
        
        public GetSvrDownTableDescsRequest(GetSvrDownTableDescsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSvrDownTableDescsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public TableDesc[] tableDescs;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string jh;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public TransType tranType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public GetSvrDownTableDescsRequestBody() {
        }
        
        public GetSvrDownTableDescsRequestBody(TableDesc[] tableDescs, string jh, TransType tranType, string errMsg) {
            this.tableDescs = tableDescs;
            this.jh = jh;
            this.tranType = tranType;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSvrDownTableDescsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSvrDownTableDescsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSvrDownTableDescsResponseBody Body;
        
        public GetSvrDownTableDescsResponse() {
        }
        
        public GetSvrDownTableDescsResponse(GetSvrDownTableDescsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSvrDownTableDescsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetSvrDownTableDescsResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public TableDesc[] tableDescs;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetSvrDownTableDescsResponseBody() {
        }
        
        public GetSvrDownTableDescsResponseBody(bool GetSvrDownTableDescsResult, TableDesc[] tableDescs, string errMsg) {
            this.GetSvrDownTableDescsResult = GetSvrDownTableDescsResult;
            this.tableDescs = tableDescs;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSvrRandRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSvrRand", Namespace="http://tempuri.org/", Order=0)]
        public GetSvrRandRequestBody Body;
        
        public GetSvrRandRequest() {
        }
        
        public GetSvrRandRequest(GetSvrRandRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSvrRandRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranch;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sRund;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetSvrRandRequestBody() {
        }
        
        public GetSvrRandRequestBody(string sBranch, string sRund, string errMsg) {
            this.sBranch = sBranch;
            this.sRund = sRund;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSvrRandResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSvrRandResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSvrRandResponseBody Body;
        
        public GetSvrRandResponse() {
        }
        
        public GetSvrRandResponse(GetSvrRandResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSvrRandResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetSvrRandResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sRund;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetSvrRandResponseBody() {
        }
        
        public GetSvrRandResponseBody(bool GetSvrRandResult, string sRund, string errMsg) {
            this.GetSvrRandResult = GetSvrRandResult;
            this.sRund = sRund;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TransDataDownRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TransDataDown", Namespace="http://tempuri.org/", Order=0)]
        public TransDataDownRequestBody Body;
        
        public TransDataDownRequest() {
        }
        
        public TransDataDownRequest(TransDataDownRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TransDataDownRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string jh;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool isFirstDown;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int iPageIndex;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int iPageSize;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public TableDesc tablDesc;
        
        public TransDataDownRequestBody() {
        }
        
        public TransDataDownRequestBody(string jh, bool isFirstDown, int iPageIndex, int iPageSize, TableDesc tablDesc) {
            this.jh = jh;
            this.isFirstDown = isFirstDown;
            this.iPageIndex = iPageIndex;
            this.iPageSize = iPageSize;
            this.tablDesc = tablDesc;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TransDataDownResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TransDataDownResponse", Namespace="http://tempuri.org/", Order=0)]
        public TransDataDownResponseBody Body;
        
        public TransDataDownResponse() {
        }
        
        public TransDataDownResponse(TransDataDownResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TransDataDownResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BizResult TransDataDownResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] buffers;
        
        public TransDataDownResponseBody() {
        }
        
        public TransDataDownResponseBody(BizResult TransDataDownResult, byte[] buffers) {
            this.TransDataDownResult = TransDataDownResult;
            this.buffers = buffers;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipAddrRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipAddr", Namespace="http://tempuri.org/", Order=0)]
        public GetVipAddrRequestBody Body;
        
        public GetVipAddrRequest() {
        }
        
        public GetVipAddrRequest(GetVipAddrRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipAddrRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string branchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string jh;
        
        public GetVipAddrRequestBody() {
        }
        
        public GetVipAddrRequestBody(string branchNo, string jh) {
            this.branchNo = branchNo;
            this.jh = jh;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipAddrResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipAddrResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipAddrResponseBody Body;
        
        public GetVipAddrResponse() {
        }
        
        public GetVipAddrResponse(GetVipAddrResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipAddrResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetVipAddrResult;
        
        public GetVipAddrResponseBody() {
        }
        
        public GetVipAddrResponseBody(string GetVipAddrResult) {
            this.GetVipAddrResult = GetVipAddrResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPosSpecSumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPosSpecSum", Namespace="http://tempuri.org/", Order=0)]
        public GetPosSpecSumRequestBody Body;
        
        public GetPosSpecSumRequest() {
        }
        
        public GetPosSpecSumRequest(GetPosSpecSumRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPosSpecSumRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sBranchNo;
        
        public GetPosSpecSumRequestBody() {
        }
        
        public GetPosSpecSumRequestBody(string sBranchNo) {
            this.sBranchNo = sBranchNo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPosSpecSumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPosSpecSumResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetPosSpecSumResponseBody Body;
        
        public GetPosSpecSumResponse() {
        }
        
        public GetPosSpecSumResponse(GetPosSpecSumResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPosSpecSumResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetPosSpecSumResult;
        
        public GetPosSpecSumResponseBody() {
        }
        
        public GetPosSpecSumResponseBody(int GetPosSpecSumResult) {
            this.GetPosSpecSumResult = GetPosSpecSumResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetUntreadtedShopOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUntreadtedShopOrder", Namespace="http://tempuri.org/", Order=0)]
        public GetUntreadtedShopOrderRequestBody Body;
        
        public GetUntreadtedShopOrderRequest() {
        }
        
        public GetUntreadtedShopOrderRequest(GetUntreadtedShopOrderRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetUntreadtedShopOrderRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string branchNo;
        
        public GetUntreadtedShopOrderRequestBody() {
        }
        
        public GetUntreadtedShopOrderRequestBody(string branchNo) {
            this.branchNo = branchNo;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetUntreadtedShopOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUntreadtedShopOrderResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetUntreadtedShopOrderResponseBody Body;
        
        public GetUntreadtedShopOrderResponse() {
        }
        
        public GetUntreadtedShopOrderResponse(GetUntreadtedShopOrderResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetUntreadtedShopOrderResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetUntreadtedShopOrderResult;
        
        public GetUntreadtedShopOrderResponseBody() {
        }
        
        public GetUntreadtedShopOrderResponseBody(string GetUntreadtedShopOrderResult) {
            this.GetUntreadtedShopOrderResult = GetUntreadtedShopOrderResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetShopOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetShopOrder", Namespace="http://tempuri.org/", Order=0)]
        public GetShopOrderRequestBody Body;
        
        public GetShopOrderRequest() {
        }
        
        public GetShopOrderRequest(GetShopOrderRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetShopOrderRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string orderNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string master;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string detail;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public GetShopOrderRequestBody() {
        }
        
        public GetShopOrderRequestBody(string orderNo, string master, string detail, string errMsg) {
            this.orderNo = orderNo;
            this.master = master;
            this.detail = detail;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetShopOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetShopOrderResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetShopOrderResponseBody Body;
        
        public GetShopOrderResponse() {
        }
        
        public GetShopOrderResponse(GetShopOrderResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetShopOrderResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetShopOrderResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string master;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string detail;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public GetShopOrderResponseBody() {
        }
        
        public GetShopOrderResponseBody(bool GetShopOrderResult, string master, string detail, string errMsg) {
            this.GetShopOrderResult = GetShopOrderResult;
            this.master = master;
            this.detail = detail;
            this.errMsg = errMsg;
        }
    }
}
