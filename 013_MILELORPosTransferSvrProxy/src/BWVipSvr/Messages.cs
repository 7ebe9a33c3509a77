// Message classes of the SOAP client that the split generated files do not hold, written from the
// client's wrappers (one Request/Response pair and body per operation) and the server's data classes.
namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr {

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
    public class HelloWorldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HelloWorld", Namespace="http://tempuri.org/", Order=0)]
        public HelloWorldRequestBody Body;
        
        public HelloWorldRequest() {
        }
        
        public HelloWorldRequest(HelloWorldRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class HelloWorldRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string str;
        
        public HelloWorldRequestBody() {
        }
        
        public HelloWorldRequestBody(string str) {
            this.str = str;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class HelloWorldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HelloWorldResponse", Namespace="http://tempuri.org/", Order=0)]
        public HelloWorldResponseBody Body;
        
        public HelloWorldResponse() {
        }
        
        public HelloWorldResponse(HelloWorldResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class HelloWorldResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string HelloWorldResult;
        
        public HelloWorldResponseBody() {
        }
        
        public HelloWorldResponseBody(string HelloWorldResult) {
            this.HelloWorldResult = HelloWorldResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipSrvVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipSrvVersion", Namespace="http://tempuri.org/", Order=0)]
        public GetVipSrvVersionRequestBody Body;
        
        public GetVipSrvVersionRequest() {
        }
        
        public GetVipSrvVersionRequest(GetVipSrvVersionRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipSrvVersionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sKey;
        
        public GetVipSrvVersionRequestBody() {
        }
        
        public GetVipSrvVersionRequestBody(string sKey) {
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipSrvVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipSrvVersionResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipSrvVersionResponseBody Body;
        
        public GetVipSrvVersionResponse() {
        }
        
        public GetVipSrvVersionResponse(GetVipSrvVersionResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipSrvVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetVipSrvVersionResult;
        
        public GetVipSrvVersionResponseBody() {
        }
        
        public GetVipSrvVersionResponseBody(string GetVipSrvVersionResult) {
            this.GetVipSrvVersionResult = GetVipSrvVersionResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetData", Namespace="http://tempuri.org/", Order=0)]
        public GetDataRequestBody Body;
        
        public GetDataRequest() {
        }
        
        public GetDataRequest(GetDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        public GetDataRequestBody() {
        }
        
        public GetDataRequestBody(string aSQL, string sKey) {
            this.aSQL = aSQL;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetDataResponseBody Body;
        
        public GetDataResponse() {
        }
        
        public GetDataResponse(GetDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Error;
        
        public GetDataResponseBody() {
        }
        
        public GetDataResponseBody(string GetDataResult, string Error) {
            this.GetDataResult = GetDataResult;
            this.Error = Error;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetUniQueryDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUniQueryData", Namespace="http://tempuri.org/", Order=0)]
        public GetUniQueryDataRequestBody Body;
        
        public GetUniQueryDataRequest() {
        }
        
        public GetUniQueryDataRequest(GetUniQueryDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetUniQueryDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        public GetUniQueryDataRequestBody() {
        }
        
        public GetUniQueryDataRequestBody(string aSQL, string sKey) {
            this.aSQL = aSQL;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetUniQueryDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetUniQueryDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetUniQueryDataResponseBody Body;
        
        public GetUniQueryDataResponse() {
        }
        
        public GetUniQueryDataResponse(GetUniQueryDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetUniQueryDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetUniQueryDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Error;
        
        public GetUniQueryDataResponseBody() {
        }
        
        public GetUniQueryDataResponseBody(string GetUniQueryDataResult, string Error) {
            this.GetUniQueryDataResult = GetUniQueryDataResult;
            this.Error = Error;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipData", Namespace="http://tempuri.org/", Order=0)]
        public GetVipDataRequestBody Body;
        
        public GetVipDataRequest() {
        }
        
        public GetVipDataRequest(GetVipDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sSqlRow;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sqlData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        public GetVipDataRequestBody() {
        }
        
        public GetVipDataRequestBody(string sSqlRow, string sqlData, string sKey) {
            this.sSqlRow = sSqlRow;
            this.sqlData = sqlData;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipDataResponseBody Body;
        
        public GetVipDataResponse() {
        }
        
        public GetVipDataResponse(GetVipDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetVipDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sMsg;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sData;
        
        public GetVipDataResponseBody() {
        }
        
        public GetVipDataResponseBody(int GetVipDataResult, string sMsg, string sData) {
            this.GetVipDataResult = GetVipDataResult;
            this.sMsg = sMsg;
            this.sData = sData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSQLFromTableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSQLFromTable", Namespace="http://tempuri.org/", Order=0)]
        public GetSQLFromTableRequestBody Body;
        
        public GetSQLFromTableRequest() {
        }
        
        public GetSQLFromTableRequest(GetSQLFromTableRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSQLFromTableRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sTableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sVer;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        public GetSQLFromTableRequestBody() {
        }
        
        public GetSQLFromTableRequestBody(string sTableName, string sVer, string sKey) {
            this.sTableName = sTableName;
            this.sVer = sVer;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSQLFromTableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSQLFromTableResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSQLFromTableResponseBody Body;
        
        public GetSQLFromTableResponse() {
        }
        
        public GetSQLFromTableResponse(GetSQLFromTableResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSQLFromTableResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetSQLFromTableResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ErrMsg;
        
        public GetSQLFromTableResponseBody() {
        }
        
        public GetSQLFromTableResponseBody(string GetSQLFromTableResult, string ErrMsg) {
            this.GetSQLFromTableResult = GetSQLFromTableResult;
            this.ErrMsg = ErrMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSearchTelSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSearchTelSQL", Namespace="http://tempuri.org/", Order=0)]
        public GetSearchTelSQLRequestBody Body;
        
        public GetSearchTelSQLRequest() {
        }
        
        public GetSearchTelSQLRequest(GetSearchTelSQLRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSearchTelSQLRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Tel;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        public GetSearchTelSQLRequestBody() {
        }
        
        public GetSearchTelSQLRequestBody(string Tel, string sKey) {
            this.Tel = Tel;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSearchTelSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSearchTelSQLResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSearchTelSQLResponseBody Body;
        
        public GetSearchTelSQLResponse() {
        }
        
        public GetSearchTelSQLResponse(GetSearchTelSQLResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSearchTelSQLResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetSearchTelSQLResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ErrMsg;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sData;
        
        public GetSearchTelSQLResponseBody() {
        }
        
        public GetSearchTelSQLResponseBody(int GetSearchTelSQLResult, string sSQL, string ErrMsg, string sData) {
            this.GetSearchTelSQLResult = GetSearchTelSQLResult;
            this.sSQL = sSQL;
            this.ErrMsg = ErrMsg;
            this.sData = sData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSearchCardNoSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSearchCardNoSQL", Namespace="http://tempuri.org/", Order=0)]
        public GetSearchCardNoSQLRequestBody Body;
        
        public GetSearchCardNoSQLRequest() {
        }
        
        public GetSearchCardNoSQLRequest(GetSearchCardNoSQLRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSearchCardNoSQLRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        public GetSearchCardNoSQLRequestBody() {
        }
        
        public GetSearchCardNoSQLRequestBody(string CardNo, string sKey) {
            this.CardNo = CardNo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetStampStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetStampStatusResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetStampStatusResponseBody Body;
        
        public GetStampStatusResponse() {
        }
        
        public GetStampStatusResponse(GetStampStatusResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UseVIPCardRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UseVIPCard", Namespace="http://tempuri.org/", Order=0)]
        public UseVIPCardRequestBody Body;
        
        public UseVIPCardRequest() {
        }
        
        public UseVIPCardRequest(UseVIPCardRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReturnAmtPayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReturnAmtPay", Namespace="http://tempuri.org/", Order=0)]
        public ReturnAmtPayRequestBody Body;
        
        public ReturnAmtPayRequest() {
        }
        
        public ReturnAmtPayRequest(ReturnAmtPayRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReturnAmtPayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReturnAmtPayResponse", Namespace="http://tempuri.org/", Order=0)]
        public ReturnAmtPayResponseBody Body;
        
        public ReturnAmtPayResponse() {
        }
        
        public ReturnAmtPayResponse(ReturnAmtPayResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaveTableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveTable", Namespace="http://tempuri.org/", Order=0)]
        public SaveTableRequestBody Body;
        
        public SaveTableRequest() {
        }
        
        public SaveTableRequest(SaveTableRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaveTableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveTableResponse", Namespace="http://tempuri.org/", Order=0)]
        public SaveTableResponseBody Body;
        
        public SaveTableResponse() {
        }
        
        public SaveTableResponse(SaveTableResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetVipIntegralResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetVipIntegralResponse", Namespace="http://tempuri.org/", Order=0)]
        public SetVipIntegralResponseBody Body;
        
        public SetVipIntegralResponse() {
        }
        
        public SetVipIntegralResponse(SetVipIntegralResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetStampTypeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetStampTypeResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sErr;
        
        public GetStampTypeResponseBody() {
        }
        
        public GetStampTypeResponseBody(bool GetStampTypeResult, string sType, string sErr) {
            this.GetStampTypeResult = GetStampTypeResult;
            this.sType = sType;
            this.sErr = sErr;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardCreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardCreate", Namespace="http://tempuri.org/", Order=0)]
        public CardCreateRequestBody Body;
        
        public CardCreateRequest() {
        }
        
        public CardCreateRequest(CardCreateRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardCreateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardCreateResponse", Namespace="http://tempuri.org/", Order=0)]
        public CardCreateResponseBody Body;
        
        public CardCreateResponse() {
        }
        
        public CardCreateResponse(CardCreateResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardCreateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardCreateResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public CardCreateResponseBody() {
        }
        
        public CardCreateResponseBody(bool CardCreateResult, string aMsg) {
            this.CardCreateResult = CardCreateResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardWriteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardWriteResponse", Namespace="http://tempuri.org/", Order=0)]
        public CardWriteResponseBody Body;
        
        public CardWriteResponse() {
        }
        
        public CardWriteResponse(CardWriteResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardDeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardDelete", Namespace="http://tempuri.org/", Order=0)]
        public CardDeleteRequestBody Body;
        
        public CardDeleteRequest() {
        }
        
        public CardDeleteRequest(CardDeleteRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardDeleteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardDeleteResponse", Namespace="http://tempuri.org/", Order=0)]
        public CardDeleteResponseBody Body;
        
        public CardDeleteResponse() {
        }
        
        public CardDeleteResponse(CardDeleteResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardSetPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardSetPassword", Namespace="http://tempuri.org/", Order=0)]
        public CardSetPasswordRequestBody Body;
        
        public CardSetPasswordRequest() {
        }
        
        public CardSetPasswordRequest(CardSetPasswordRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LossAndLockResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool LossAndLockResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public LossAndLockResponseBody() {
        }
        
        public LossAndLockResponseBody(bool LossAndLockResult, string aMsg) {
            this.LossAndLockResult = LossAndLockResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReNewCardResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReNewCardResponse", Namespace="http://tempuri.org/", Order=0)]
        public ReNewCardResponseBody Body;
        
        public ReNewCardResponse() {
        }
        
        public ReNewCardResponse(ReNewCardResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ReNewCardResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ReNewCardResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public ReNewCardResponseBody() {
        }
        
        public ReNewCardResponseBody(bool ReNewCardResult, string aMsg) {
            this.ReNewCardResult = ReNewCardResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeNewCardRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeNewCard", Namespace="http://tempuri.org/", Order=0)]
        public ChangeNewCardRequestBody Body;
        
        public ChangeNewCardRequest() {
        }
        
        public ChangeNewCardRequest(ChangeNewCardRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeNewCardResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ChangeNewCardResponse", Namespace="http://tempuri.org/", Order=0)]
        public ChangeNewCardResponseBody Body;
        
        public ChangeNewCardResponse() {
        }
        
        public ChangeNewCardResponse(ChangeNewCardResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ChangeNewCardResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ChangeNewCardResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public ChangeNewCardResponseBody() {
        }
        
        public ChangeNewCardResponseBody(bool ChangeNewCardResult, string aMsg) {
            this.ChangeNewCardResult = ChangeNewCardResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardReturnResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardReturnResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public CardReturnResponseBody() {
        }
        
        public CardReturnResponseBody(bool CardReturnResult, string aMsg) {
            this.CardReturnResult = CardReturnResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardCallBackRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardCallBack", Namespace="http://tempuri.org/", Order=0)]
        public CardCallBackRequestBody Body;
        
        public CardCallBackRequest() {
        }
        
        public CardCallBackRequest(CardCallBackRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardCallBackResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardCallBackResponse", Namespace="http://tempuri.org/", Order=0)]
        public CardCallBackResponseBody Body;
        
        public CardCallBackResponse() {
        }
        
        public CardCallBackResponse(CardCallBackResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardDelayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardDelay", Namespace="http://tempuri.org/", Order=0)]
        public CardDelayRequestBody Body;
        
        public CardDelayRequest() {
        }
        
        public CardDelayRequest(CardDelayRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardDelayRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aDelayFlag;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int aDayNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aValidDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double aFyAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        public CardDelayRequestBody() {
        }
        
        public CardDelayRequestBody(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aDelayFlag, int aDayNum, string aValidDate, double aFyAmt, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aDelayFlag = aDelayFlag;
            this.aDayNum = aDayNum;
            this.aValidDate = aValidDate;
            this.aFyAmt = aFyAmt;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardDelayResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardDelayResponse", Namespace="http://tempuri.org/", Order=0)]
        public CardDelayResponseBody Body;
        
        public CardDelayResponse() {
        }
        
        public CardDelayResponse(CardDelayResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardDelayResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardDelayResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public CardDelayResponseBody() {
        }
        
        public CardDelayResponseBody(bool CardDelayResult, string aMsg) {
            this.CardDelayResult = CardDelayResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardPayFeeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardPayFee", Namespace="http://tempuri.org/", Order=0)]
        public CardPayFeeRequestBody Body;
        
        public CardPayFeeRequest() {
        }
        
        public CardPayFeeRequest(CardPayFeeRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardPayFeeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public double aFyAmt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sKey;
        
        public CardPayFeeRequestBody() {
        }
        
        public CardPayFeeRequestBody(string sJhNo, string aBranchNo, string aUserID, string aCardNo, double aFyAmt, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aFyAmt = aFyAmt;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardPayFeeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardPayFeeResponse", Namespace="http://tempuri.org/", Order=0)]
        public CardPayFeeResponseBody Body;
        
        public CardPayFeeResponse() {
        }
        
        public CardPayFeeResponse(CardPayFeeResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardPayFeeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardPayFeeResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public CardPayFeeResponseBody() {
        }
        
        public CardPayFeeResponseBody(bool CardPayFeeResult, string aMsg) {
            this.CardPayFeeResult = CardPayFeeResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardCongealRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardCongeal", Namespace="http://tempuri.org/", Order=0)]
        public CardCongealRequestBody Body;
        
        public CardCongealRequest() {
        }
        
        public CardCongealRequest(CardCongealRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardCongealRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sKey;
        
        public CardCongealRequestBody() {
        }
        
        public CardCongealRequestBody(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardCongealResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardCongealResponse", Namespace="http://tempuri.org/", Order=0)]
        public CardCongealResponseBody Body;
        
        public CardCongealResponse() {
        }
        
        public CardCongealResponse(CardCongealResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardCongealResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardCongealResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public CardCongealResponseBody() {
        }
        
        public CardCongealResponseBody(bool CardCongealResult, string aMsg) {
            this.CardCongealResult = CardCongealResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardThawRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardThaw", Namespace="http://tempuri.org/", Order=0)]
        public CardThawRequestBody Body;
        
        public CardThawRequest() {
        }
        
        public CardThawRequest(CardThawRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardThawRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sKey;
        
        public CardThawRequestBody() {
        }
        
        public CardThawRequestBody(string sJhNo, string aBranchNo, string aUserID, string aCardNo, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardThawResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardThawResponse", Namespace="http://tempuri.org/", Order=0)]
        public CardThawResponseBody Body;
        
        public CardThawResponse() {
        }
        
        public CardThawResponse(CardThawResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardThawResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardThawResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public CardThawResponseBody() {
        }
        
        public CardThawResponseBody(bool CardThawResult, string aMsg) {
            this.CardThawResult = CardThawResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardFillMoneyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardFillMoney", Namespace="http://tempuri.org/", Order=0)]
        public CardFillMoneyRequestBody Body;
        
        public CardFillMoneyRequest() {
        }
        
        public CardFillMoneyRequest(CardFillMoneyRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardFillMoneyRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public double aMoney;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public double aGiveMoney;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sKey;
        
        public CardFillMoneyRequestBody() {
        }
        
        public CardFillMoneyRequestBody(string sJhNo, string aBranchNo, string aUserID, string aCardNo, double aMoney, double aGiveMoney, string aMemo, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aUserID = aUserID;
            this.aCardNo = aCardNo;
            this.aMoney = aMoney;
            this.aGiveMoney = aGiveMoney;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CardFillMoneyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CardFillMoneyResponse", Namespace="http://tempuri.org/", Order=0)]
        public CardFillMoneyResponseBody Body;
        
        public CardFillMoneyResponse() {
        }
        
        public CardFillMoneyResponse(CardFillMoneyResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CardFillMoneyResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CardFillMoneyResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public CardFillMoneyResponseBody() {
        }
        
        public CardFillMoneyResponseBody(bool CardFillMoneyResult, string aMsg) {
            this.CardFillMoneyResult = CardFillMoneyResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketCreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketCreate", Namespace="http://tempuri.org/", Order=0)]
        public TicketCreateRequestBody Body;
        
        public TicketCreateRequest() {
        }
        
        public TicketCreateRequest(TicketCreateRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketCreateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aOperId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aTicketType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aStatus;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aValidType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aValidStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aValidEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double aValidDay;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string sKey;
        
        public TicketCreateRequestBody() {
        }
        
        public TicketCreateRequestBody(string aOperId, string aCardNo, string aTicketType, string aStatus, string aValidType, string aValidStart, string aValidEnd, double aValidDay, string aMemo, string sKey) {
            this.aOperId = aOperId;
            this.aCardNo = aCardNo;
            this.aTicketType = aTicketType;
            this.aStatus = aStatus;
            this.aValidType = aValidType;
            this.aValidStart = aValidStart;
            this.aValidEnd = aValidEnd;
            this.aValidDay = aValidDay;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketCreateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketCreateResponse", Namespace="http://tempuri.org/", Order=0)]
        public TicketCreateResponseBody Body;
        
        public TicketCreateResponse() {
        }
        
        public TicketCreateResponse(TicketCreateResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketCreateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool TicketCreateResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public TicketCreateResponseBody() {
        }
        
        public TicketCreateResponseBody(bool TicketCreateResult, string aMsg) {
            this.TicketCreateResult = TicketCreateResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketDeleteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketDelete", Namespace="http://tempuri.org/", Order=0)]
        public TicketDeleteRequestBody Body;
        
        public TicketDeleteRequest() {
        }
        
        public TicketDeleteRequest(TicketDeleteRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketDeleteRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aTicketNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sKey;
        
        public TicketDeleteRequestBody() {
        }
        
        public TicketDeleteRequestBody(string aUserID, string aTicketNo, string aMemo, string sKey) {
            this.aUserID = aUserID;
            this.aTicketNo = aTicketNo;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketDeleteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketDeleteResponse", Namespace="http://tempuri.org/", Order=0)]
        public TicketDeleteResponseBody Body;
        
        public TicketDeleteResponse() {
        }
        
        public TicketDeleteResponse(TicketDeleteResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketDeleteResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool TicketDeleteResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public TicketDeleteResponseBody() {
        }
        
        public TicketDeleteResponseBody(bool TicketDeleteResult, string aMsg) {
            this.TicketDeleteResult = TicketDeleteResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketDBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketDB", Namespace="http://tempuri.org/", Order=0)]
        public TicketDBRequestBody Body;
        
        public TicketDBRequest() {
        }
        
        public TicketDBRequest(TicketDBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketDBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aTicketNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string adBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sKey;
        
        public TicketDBRequestBody() {
        }
        
        public TicketDBRequestBody(string aTicketNo, string aUserID, string adBranchNo, string aMemo, string sKey) {
            this.aTicketNo = aTicketNo;
            this.aUserID = aUserID;
            this.adBranchNo = adBranchNo;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketDBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketDBResponse", Namespace="http://tempuri.org/", Order=0)]
        public TicketDBResponseBody Body;
        
        public TicketDBResponse() {
        }
        
        public TicketDBResponse(TicketDBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketDBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool TicketDBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public TicketDBResponseBody() {
        }
        
        public TicketDBResponseBody(bool TicketDBResult, string aMsg) {
            this.TicketDBResult = TicketDBResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketPublishRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketPublish", Namespace="http://tempuri.org/", Order=0)]
        public TicketPublishRequestBody Body;
        
        public TicketPublishRequest() {
        }
        
        public TicketPublishRequest(TicketPublishRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketPublishRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aTicketNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aCounter;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aCtrlType;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int aValidDay;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string adtStart;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string adtEnd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string VipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string sKey;
        
        public TicketPublishRequestBody() {
        }
        
        public TicketPublishRequestBody(string aBranchNo, string aTicketNo, string aUserID, string aCounter, string aCtrlType, int aValidDay, string adtStart, string adtEnd, string VipNo, string aMemo, string sKey) {
            this.aBranchNo = aBranchNo;
            this.aTicketNo = aTicketNo;
            this.aUserID = aUserID;
            this.aCounter = aCounter;
            this.aCtrlType = aCtrlType;
            this.aValidDay = aValidDay;
            this.adtStart = adtStart;
            this.adtEnd = adtEnd;
            this.VipNo = VipNo;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketPublishResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketPublishResponse", Namespace="http://tempuri.org/", Order=0)]
        public TicketPublishResponseBody Body;
        
        public TicketPublishResponse() {
        }
        
        public TicketPublishResponse(TicketPublishResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketPublishResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool TicketPublishResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public TicketPublishResponseBody() {
        }
        
        public TicketPublishResponseBody(bool TicketPublishResult, string aMsg) {
            this.TicketPublishResult = TicketPublishResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketCancelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketCancel", Namespace="http://tempuri.org/", Order=0)]
        public TicketCancelRequestBody Body;
        
        public TicketCancelRequest() {
        }
        
        public TicketCancelRequest(TicketCancelRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketCancelRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aTicketNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sKey;
        
        public TicketCancelRequestBody() {
        }
        
        public TicketCancelRequestBody(string aBranchNo, string aTicketNo, string aUserID, string aMemo, string sKey) {
            this.aBranchNo = aBranchNo;
            this.aTicketNo = aTicketNo;
            this.aUserID = aUserID;
            this.aMemo = aMemo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TicketCancelResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TicketCancelResponse", Namespace="http://tempuri.org/", Order=0)]
        public TicketCancelResponseBody Body;
        
        public TicketCancelResponse() {
        }
        
        public TicketCancelResponse(TicketCancelResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class TicketCancelResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool TicketCancelResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public TicketCancelResponseBody() {
        }
        
        public TicketCancelResponseBody(bool TicketCancelResult, string aMsg) {
            this.TicketCancelResult = TicketCancelResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class IntegralIncRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IntegralInc", Namespace="http://tempuri.org/", Order=0)]
        public IntegralIncRequestBody Body;
        
        public IntegralIncRequest() {
        }
        
        public IntegralIncRequest(IntegralIncRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IntegralIncRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double aIntegral;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sKey;
        
        public IntegralIncRequestBody() {
        }
        
        public IntegralIncRequestBody(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aMemo, string aUserID, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aVipNo = aVipNo;
            this.aIntegral = aIntegral;
            this.aMemo = aMemo;
            this.aUserID = aUserID;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class IntegralIncResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IntegralIncResponse", Namespace="http://tempuri.org/", Order=0)]
        public IntegralIncResponseBody Body;
        
        public IntegralIncResponse() {
        }
        
        public IntegralIncResponse(IntegralIncResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IntegralIncResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IntegralIncResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public IntegralIncResponseBody() {
        }
        
        public IntegralIncResponseBody(bool IntegralIncResult, string aMsg) {
            this.IntegralIncResult = IntegralIncResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class IntegralDecRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IntegralDec", Namespace="http://tempuri.org/", Order=0)]
        public IntegralDecRequestBody Body;
        
        public IntegralDecRequest() {
        }
        
        public IntegralDecRequest(IntegralDecRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IntegralDecRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double aIntegral;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sKey;
        
        public IntegralDecRequestBody() {
        }
        
        public IntegralDecRequestBody(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aMemo, string aUserID, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aVipNo = aVipNo;
            this.aIntegral = aIntegral;
            this.aMemo = aMemo;
            this.aUserID = aUserID;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class IntegralDecResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IntegralDecResponse", Namespace="http://tempuri.org/", Order=0)]
        public IntegralDecResponseBody Body;
        
        public IntegralDecResponse() {
        }
        
        public IntegralDecResponse(IntegralDecResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IntegralDecResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IntegralDecResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public IntegralDecResponseBody() {
        }
        
        public IntegralDecResponseBody(bool IntegralDecResult, string aMsg) {
            this.IntegralDecResult = IntegralDecResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class IntegralToItemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IntegralToItem", Namespace="http://tempuri.org/", Order=0)]
        public IntegralToItemRequestBody Body;
        
        public IntegralToItemRequest() {
        }
        
        public IntegralToItemRequest(IntegralToItemRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IntegralToItemRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public double aIntegral;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aItemData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aMemo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aUserID;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string sKey;
        
        public IntegralToItemRequestBody() {
        }
        
        public IntegralToItemRequestBody(string sJhNo, string aBranchNo, string aVipNo, double aIntegral, string aItemData, string aMemo, string aUserID, string sKey) {
            this.sJhNo = sJhNo;
            this.aBranchNo = aBranchNo;
            this.aVipNo = aVipNo;
            this.aIntegral = aIntegral;
            this.aItemData = aItemData;
            this.aMemo = aMemo;
            this.aUserID = aUserID;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class IntegralToItemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IntegralToItemResponse", Namespace="http://tempuri.org/", Order=0)]
        public IntegralToItemResponseBody Body;
        
        public IntegralToItemResponse() {
        }
        
        public IntegralToItemResponse(IntegralToItemResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class IntegralToItemResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IntegralToItemResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public IntegralToItemResponseBody() {
        }
        
        public IntegralToItemResponseBody(bool IntegralToItemResult, string aMsg) {
            this.IntegralToItemResult = IntegralToItemResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecGetallDeleteDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecGetallDeleteData", Namespace="http://tempuri.org/", Order=0)]
        public ExecGetallDeleteDataRequestBody Body;
        
        public ExecGetallDeleteDataRequest() {
        }
        
        public ExecGetallDeleteDataRequest(ExecGetallDeleteDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecGetallDeleteDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJH;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double iNum;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        public ExecGetallDeleteDataRequestBody() {
        }
        
        public ExecGetallDeleteDataRequestBody(string sJH, double iNum, string sKey) {
            this.sJH = sJH;
            this.iNum = iNum;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecGetallDeleteDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecGetallDeleteDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public ExecGetallDeleteDataResponseBody Body;
        
        public ExecGetallDeleteDataResponse() {
        }
        
        public ExecGetallDeleteDataResponse(ExecGetallDeleteDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecGetallDeleteDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ExecGetallDeleteDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ErrMsg;
        
        public ExecGetallDeleteDataResponseBody() {
        }
        
        public ExecGetallDeleteDataResponseBody(bool ExecGetallDeleteDataResult, string ErrMsg) {
            this.ExecGetallDeleteDataResult = ExecGetallDeleteDataResult;
            this.ErrMsg = ErrMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExceCommandRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExceCommand", Namespace="http://tempuri.org/", Order=0)]
        public ExceCommandRequestBody Body;
        
        public ExceCommandRequest() {
        }
        
        public ExceCommandRequest(ExceCommandRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExceCommandRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        public ExceCommandRequestBody() {
        }
        
        public ExceCommandRequestBody(string aSQL, string sKey) {
            this.aSQL = aSQL;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExceCommandResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExceCommandResponse", Namespace="http://tempuri.org/", Order=0)]
        public ExceCommandResponseBody Body;
        
        public ExceCommandResponse() {
        }
        
        public ExceCommandResponse(ExceCommandResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExceCommandResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ExceCommandResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ErrMsg;
        
        public ExceCommandResponseBody() {
        }
        
        public ExceCommandResponseBody(bool ExceCommandResult, string ErrMsg) {
            this.ExceCommandResult = ExceCommandResult;
            this.ErrMsg = ErrMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DoSaveVipInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DoSaveVipInfo", Namespace="http://tempuri.org/", Order=0)]
        public DoSaveVipInfoRequestBody Body;
        
        public DoSaveVipInfoRequest() {
        }
        
        public DoSaveVipInfoRequest(DoSaveVipInfoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DoSaveVipInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sJhNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aUserId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string aVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aIsNewVip;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string aVipType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string aVipData;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double aInitIntegral;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public double aInitConsuMoney;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public double aInitSaveMoney;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public double aInitReturnMoney;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string aOldVipGroupNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string aNewVipGroupNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string aCardData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string sKey;
        
        public DoSaveVipInfoRequestBody() {
        }
        
        public DoSaveVipInfoRequestBody(string sJhNo, string aUserId, string aBranchNo, string aVipNo, string aIsNewVip, string aVipType, string aVipData, double aInitIntegral, double aInitConsuMoney, double aInitSaveMoney, double aInitReturnMoney, string aOldVipGroupNo, string aNewVipGroupNo, string aCardData, string sKey) {
            this.sJhNo = sJhNo;
            this.aUserId = aUserId;
            this.aBranchNo = aBranchNo;
            this.aVipNo = aVipNo;
            this.aIsNewVip = aIsNewVip;
            this.aVipType = aVipType;
            this.aVipData = aVipData;
            this.aInitIntegral = aInitIntegral;
            this.aInitConsuMoney = aInitConsuMoney;
            this.aInitSaveMoney = aInitSaveMoney;
            this.aInitReturnMoney = aInitReturnMoney;
            this.aOldVipGroupNo = aOldVipGroupNo;
            this.aNewVipGroupNo = aNewVipGroupNo;
            this.aCardData = aCardData;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DoSaveVipInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DoSaveVipInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public DoSaveVipInfoResponseBody Body;
        
        public DoSaveVipInfoResponse() {
        }
        
        public DoSaveVipInfoResponse(DoSaveVipInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class DoSaveVipInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool DoSaveVipInfoResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public DoSaveVipInfoResponseBody() {
        }
        
        public DoSaveVipInfoResponseBody(bool DoSaveVipInfoResult, string aMsg) {
            this.DoSaveVipInfoResult = DoSaveVipInfoResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConnectTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConnectTest", Namespace="http://tempuri.org/", Order=0)]
        public ConnectTestRequestBody Body;
        
        public ConnectTestRequest() {
        }
        
        public ConnectTestRequest(ConnectTestRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ConnectTestRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string skey;
        
        public ConnectTestRequestBody() {
        }
        
        public ConnectTestRequestBody(string skey) {
            this.skey = skey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConnectTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConnectTestResponse", Namespace="http://tempuri.org/", Order=0)]
        public ConnectTestResponseBody Body;
        
        public ConnectTestResponse() {
        }
        
        public ConnectTestResponse(ConnectTestResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ConnectTestResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ConnectTestResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string aMsg;
        
        public ConnectTestResponseBody() {
        }
        
        public ConnectTestResponseBody(bool ConnectTestResult, string aMsg) {
            this.ConnectTestResult = ConnectTestResult;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConnectAndroidRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConnectAndroid", Namespace="http://tempuri.org/", Order=0)]
        public ConnectAndroidRequestBody Body;
        
        public ConnectAndroidRequest() {
        }
        
        public ConnectAndroidRequest(ConnectAndroidRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ConnectAndroidRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string skey;
        
        public ConnectAndroidRequestBody() {
        }
        
        public ConnectAndroidRequestBody(string skey) {
            this.skey = skey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ConnectAndroidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConnectAndroidResponse", Namespace="http://tempuri.org/", Order=0)]
        public ConnectAndroidResponseBody Body;
        
        public ConnectAndroidResponse() {
        }
        
        public ConnectAndroidResponse(ConnectAndroidResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ConnectAndroidResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ConnectAndroidResult;
        
        public ConnectAndroidResponseBody() {
        }
        
        public ConnectAndroidResponseBody(string ConnectAndroidResult) {
            this.ConnectAndroidResult = ConnectAndroidResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaveTable_FlowRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveTable_Flow", Namespace="http://tempuri.org/", Order=0)]
        public SaveTable_FlowRequestBody Body;
        
        public SaveTable_FlowRequest() {
        }
        
        public SaveTable_FlowRequest(SaveTable_FlowRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SaveTable_FlowRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string branch_no;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int group_no;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string oper_id;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string oper_date;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string card_no;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string vip_no;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string viptype_no;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string oper_type;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public double oper_integral;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public double oper_amt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public double fact_amt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public double give_amt;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public double fy_amt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string sheet_no;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string oper_txt;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string memo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string sKey;
        
        public SaveTable_FlowRequestBody() {
        }
        
        public SaveTable_FlowRequestBody(string branch_no, int group_no, string oper_id, string oper_date, string card_no, string vip_no, string viptype_no, string oper_type, double oper_integral, double oper_amt, double fact_amt, double give_amt, double fy_amt, string sheet_no, string oper_txt, string memo, string sKey) {
            this.branch_no = branch_no;
            this.group_no = group_no;
            this.oper_id = oper_id;
            this.oper_date = oper_date;
            this.card_no = card_no;
            this.vip_no = vip_no;
            this.viptype_no = viptype_no;
            this.oper_type = oper_type;
            this.oper_integral = oper_integral;
            this.oper_amt = oper_amt;
            this.fact_amt = fact_amt;
            this.give_amt = give_amt;
            this.fy_amt = fy_amt;
            this.sheet_no = sheet_no;
            this.oper_txt = oper_txt;
            this.memo = memo;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaveTable_FlowResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaveTable_FlowResponse", Namespace="http://tempuri.org/", Order=0)]
        public SaveTable_FlowResponseBody Body;
        
        public SaveTable_FlowResponse() {
        }
        
        public SaveTable_FlowResponse(SaveTable_FlowResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SaveTable_FlowResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SaveTable_FlowResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public SaveTable_FlowResponseBody() {
        }
        
        public SaveTable_FlowResponseBody(bool SaveTable_FlowResult, string errMsg) {
            this.SaveTable_FlowResult = SaveTable_FlowResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipStamptypeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipStamptype", Namespace="http://tempuri.org/", Order=0)]
        public GetVipStamptypeRequestBody Body;
        
        public GetVipStamptypeRequest() {
        }
        
        public GetVipStamptypeRequest(GetVipStamptypeRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipStamptypeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string branchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string cardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string stampType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string aMsg;
        
        public GetVipStamptypeRequestBody() {
        }
        
        public GetVipStamptypeRequestBody(string branchNo, string cardNo, string sKey, string stampType, string aMsg) {
            this.branchNo = branchNo;
            this.cardNo = cardNo;
            this.sKey = sKey;
            this.stampType = stampType;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipStamptypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipStamptypeResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipStamptypeResponseBody Body;
        
        public GetVipStamptypeResponse() {
        }
        
        public GetVipStamptypeResponse(GetVipStamptypeResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipStamptypeResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetVipStamptypeResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string stampType;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string aMsg;
        
        public GetVipStamptypeResponseBody() {
        }
        
        public GetVipStamptypeResponseBody(bool GetVipStamptypeResult, string stampType, string aMsg) {
            this.GetVipStamptypeResult = GetVipStamptypeResult;
            this.stampType = stampType;
            this.aMsg = aMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecuteProcedureRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecuteProcedure", Namespace="http://tempuri.org/", Order=0)]
        public ExecuteProcedureRequestBody Body;
        
        public ExecuteProcedureRequest() {
        }
        
        public ExecuteProcedureRequest(ExecuteProcedureRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecuteProcedureRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public ExecuteProcedureRequestBody() {
        }
        
        public ExecuteProcedureRequestBody(string strData, string sKey, string errMsg) {
            this.strData = strData;
            this.sKey = sKey;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecuteProcedureResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecuteProcedureResponse", Namespace="http://tempuri.org/", Order=0)]
        public ExecuteProcedureResponseBody Body;
        
        public ExecuteProcedureResponse() {
        }
        
        public ExecuteProcedureResponse(ExecuteProcedureResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecuteProcedureResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ExecuteProcedureResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public ExecuteProcedureResponseBody() {
        }
        
        public ExecuteProcedureResponseBody(bool ExecuteProcedureResult, string errMsg) {
            this.ExecuteProcedureResult = ExecuteProcedureResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecuteProcedureResultRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecuteProcedureResult", Namespace="http://tempuri.org/", Order=0)]
        public ExecuteProcedureResultRequestBody Body;
        
        public ExecuteProcedureResultRequest() {
        }
        
        public ExecuteProcedureResultRequest(ExecuteProcedureResultRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecuteProcedureResultRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public ExecuteProcedureResultRequestBody() {
        }
        
        public ExecuteProcedureResultRequestBody(string strData, string strResult, string sKey, string errMsg) {
            this.strData = strData;
            this.strResult = strResult;
            this.sKey = sKey;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecuteProcedureResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecuteProcedureResultResponse", Namespace="http://tempuri.org/", Order=0)]
        public ExecuteProcedureResultResponseBody Body;
        
        public ExecuteProcedureResultResponse() {
        }
        
        public ExecuteProcedureResultResponse(ExecuteProcedureResultResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecuteProcedureResultResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ExecuteProcedureResultResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public ExecuteProcedureResultResponseBody() {
        }
        
        public ExecuteProcedureResultResponseBody(bool ExecuteProcedureResultResult, string strResult, string errMsg) {
            this.ExecuteProcedureResultResult = ExecuteProcedureResultResult;
            this.strResult = strResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecMoreSqlCommandRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecMoreSqlCommand", Namespace="http://tempuri.org/", Order=0)]
        public ExecMoreSqlCommandRequestBody Body;
        
        public ExecMoreSqlCommandRequest() {
        }
        
        public ExecMoreSqlCommandRequest(ExecMoreSqlCommandRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecMoreSqlCommandRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        public ExecMoreSqlCommandRequestBody() {
        }
        
        public ExecMoreSqlCommandRequestBody(string aSQL, string sKey) {
            this.aSQL = aSQL;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecMoreSqlCommandResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecMoreSqlCommandResponse", Namespace="http://tempuri.org/", Order=0)]
        public ExecMoreSqlCommandResponseBody Body;
        
        public ExecMoreSqlCommandResponse() {
        }
        
        public ExecMoreSqlCommandResponse(ExecMoreSqlCommandResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecMoreSqlCommandResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ExecMoreSqlCommandResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ErrMsg;
        
        public ExecMoreSqlCommandResponseBody() {
        }
        
        public ExecMoreSqlCommandResponseBody(bool ExecMoreSqlCommandResult, string ErrMsg) {
            this.ExecMoreSqlCommandResult = ExecMoreSqlCommandResult;
            this.ErrMsg = ErrMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VipSearchCardNo_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VipSearchCardNo_PB", Namespace="http://tempuri.org/", Order=0)]
        public VipSearchCardNo_PBRequestBody Body;
        
        public VipSearchCardNo_PBRequest() {
        }
        
        public VipSearchCardNo_PBRequest(VipSearchCardNo_PBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class VipSearchCardNo_PBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string vipno;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string tel;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ls_key;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sErr;
        
        public VipSearchCardNo_PBRequestBody() {
        }
        
        public VipSearchCardNo_PBRequestBody(string vipno, string tel, string ls_key, string strData, string sErr) {
            this.vipno = vipno;
            this.tel = tel;
            this.ls_key = ls_key;
            this.strData = strData;
            this.sErr = sErr;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VipSearchCardNo_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VipSearchCardNo_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public VipSearchCardNo_PBResponseBody Body;
        
        public VipSearchCardNo_PBResponse() {
        }
        
        public VipSearchCardNo_PBResponse(VipSearchCardNo_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class VipSearchCardNo_PBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool VipSearchCardNo_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sErr;
        
        public VipSearchCardNo_PBResponseBody() {
        }
        
        public VipSearchCardNo_PBResponseBody(bool VipSearchCardNo_PBResult, string strData, string sErr) {
            this.VipSearchCardNo_PBResult = VipSearchCardNo_PBResult;
            this.strData = strData;
            this.sErr = sErr;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetData_PBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aSQL;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Error;
        
        public GetData_PBRequestBody() {
        }
        
        public GetData_PBRequestBody(string aSQL, string sKey, string strData, string Error) {
            this.aSQL = aSQL;
            this.sKey = sKey;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetData_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetData_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetData_PBResponseBody Body;
        
        public GetData_PBResponse() {
        }
        
        public GetData_PBResponse(GetData_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipNo_PBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string vipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Error;
        
        public GetVipNo_PBRequestBody() {
        }
        
        public GetVipNo_PBRequestBody(string vipNo, string sKey, string strData, string Error) {
            this.vipNo = vipNo;
            this.sKey = sKey;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipNo_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipNo_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipNo_PBResponseBody Body;
        
        public GetVipNo_PBResponse() {
        }
        
        public GetVipNo_PBResponse(GetVipNo_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FindVipVipNo_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindVipVipNo_PB", Namespace="http://tempuri.org/", Order=0)]
        public FindVipVipNo_PBRequestBody Body;
        
        public FindVipVipNo_PBRequest() {
        }
        
        public FindVipVipNo_PBRequest(FindVipVipNo_PBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class FindVipVipNo_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="FindVipVipNo_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public FindVipVipNo_PBResponseBody Body;
        
        public FindVipVipNo_PBResponse() {
        }
        
        public FindVipVipNo_PBResponse(FindVipVipNo_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class FindVipVipNo_PBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool FindVipVipNo_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public FindVipVipNo_PBResponseBody() {
        }
        
        public FindVipVipNo_PBResponseBody(bool FindVipVipNo_PBResult, string strData, string errMsg) {
            this.FindVipVipNo_PBResult = FindVipVipNo_PBResult;
            this.strData = strData;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetCardNo_PBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string cardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Error;
        
        public GetCardNo_PBRequestBody() {
        }
        
        public GetCardNo_PBRequestBody(string cardNo, string sKey, string strData, string Error) {
            this.cardNo = cardNo;
            this.sKey = sKey;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCardNo_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCardNo_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetCardNo_PBResponseBody Body;
        
        public GetCardNo_PBResponse() {
        }
        
        public GetCardNo_PBResponse(GetCardNo_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVIPToCard_PBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string cardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Error;
        
        public GetVIPToCard_PBRequestBody() {
        }
        
        public GetVIPToCard_PBRequestBody(string cardNo, string sKey, string strData, string Error) {
            this.cardNo = cardNo;
            this.sKey = sKey;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVIPToCard_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVIPToCard_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVIPToCard_PBResponseBody Body;
        
        public GetVIPToCard_PBResponse() {
        }
        
        public GetVIPToCard_PBResponse(GetVIPToCard_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVIPToCard_PBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetVIPToCard_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Error;
        
        public GetVIPToCard_PBResponseBody() {
        }
        
        public GetVIPToCard_PBResponseBody(bool GetVIPToCard_PBResult, string strData, string Error) {
            this.GetVIPToCard_PBResult = GetVIPToCard_PBResult;
            this.strData = strData;
            this.Error = Error;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipNoAndBranchNo_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipNoAndBranchNo_PB", Namespace="http://tempuri.org/", Order=0)]
        public GetVipNoAndBranchNo_PBRequestBody Body;
        
        public GetVipNoAndBranchNo_PBRequest() {
        }
        
        public GetVipNoAndBranchNo_PBRequest(GetVipNoAndBranchNo_PBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipNoAndBranchNo_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipNoAndBranchNo_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipNoAndBranchNo_PBResponseBody Body;
        
        public GetVipNoAndBranchNo_PBResponse() {
        }
        
        public GetVipNoAndBranchNo_PBResponse(GetVipNoAndBranchNo_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipNoAndGroupNo_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipNoAndGroupNo_PB", Namespace="http://tempuri.org/", Order=0)]
        public GetVipNoAndGroupNo_PBRequestBody Body;
        
        public GetVipNoAndGroupNo_PBRequest() {
        }
        
        public GetVipNoAndGroupNo_PBRequest(GetVipNoAndGroupNo_PBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipNoAndGroupNo_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipNoAndGroupNo_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipNoAndGroupNo_PBResponseBody Body;
        
        public GetVipNoAndGroupNo_PBResponse() {
        }
        
        public GetVipNoAndGroupNo_PBResponse(GetVipNoAndGroupNo_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetVipIntegral_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetVipIntegral_PB", Namespace="http://tempuri.org/", Order=0)]
        public SetVipIntegral_PBRequestBody Body;
        
        public SetVipIntegral_PBRequest() {
        }
        
        public SetVipIntegral_PBRequest(SetVipIntegral_PBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetVipIntegral_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetVipIntegral_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public SetVipIntegral_PBResponseBody Body;
        
        public SetVipIntegral_PBResponse() {
        }
        
        public SetVipIntegral_PBResponse(SetVipIntegral_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SetVipIntegral_PBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SetVipIntegral_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errmsg;
        
        public SetVipIntegral_PBResponseBody() {
        }
        
        public SetVipIntegral_PBResponseBody(bool SetVipIntegral_PBResult, string errmsg) {
            this.SetVipIntegral_PBResult = SetVipIntegral_PBResult;
            this.errmsg = errmsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VipChgToPauseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VipChgToPauseResponse", Namespace="http://tempuri.org/", Order=0)]
        public VipChgToPauseResponseBody Body;
        
        public VipChgToPauseResponse() {
        }
        
        public VipChgToPauseResponse(VipChgToPauseResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VipIntegralToRetuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VipIntegralToRetuResponse", Namespace="http://tempuri.org/", Order=0)]
        public VipIntegralToRetuResponseBody Body;
        
        public VipIntegralToRetuResponse() {
        }
        
        public VipIntegralToRetuResponse(VipIntegralToRetuResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class VipIntegralToRetuResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool VipIntegralToRetuResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public VipIntegralToRetuResponseBody() {
        }
        
        public VipIntegralToRetuResponseBody(bool VipIntegralToRetuResult, string errMsg) {
            this.VipIntegralToRetuResult = VipIntegralToRetuResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SetStampStatus_PBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SetStampStatus_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sErr;
        
        public SetStampStatus_PBResponseBody() {
        }
        
        public SetStampStatus_PBResponseBody(bool SetStampStatus_PBResult, string sErr) {
            this.SetStampStatus_PBResult = SetStampStatus_PBResult;
            this.sErr = sErr;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PauseAmtPay_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseAmtPay_PB", Namespace="http://tempuri.org/", Order=0)]
        public PauseAmtPay_PBRequestBody Body;
        
        public PauseAmtPay_PBRequest() {
        }
        
        public PauseAmtPay_PBRequest(PauseAmtPay_PBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class PauseAmtPay_PBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool PauseAmtPay_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errMsg;
        
        public PauseAmtPay_PBResponseBody() {
        }
        
        public PauseAmtPay_PBResponseBody(bool PauseAmtPay_PBResult, string errMsg) {
            this.PauseAmtPay_PBResult = PauseAmtPay_PBResult;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReturnAmtPay_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReturnAmtPay_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public ReturnAmtPay_PBResponseBody Body;
        
        public ReturnAmtPay_PBResponse() {
        }
        
        public ReturnAmtPay_PBResponse(ReturnAmtPay_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ReturnAmtPay_PBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool ReturnAmtPay_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errmsg;
        
        public ReturnAmtPay_PBResponseBody() {
        }
        
        public ReturnAmtPay_PBResponseBody(bool ReturnAmtPay_PBResult, string errmsg) {
            this.ReturnAmtPay_PBResult = ReturnAmtPay_PBResult;
            this.errmsg = errmsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipDeleteData_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipDeleteData_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipDeleteData_PBResponseBody Body;
        
        public GetVipDeleteData_PBResponse() {
        }
        
        public GetVipDeleteData_PBResponse(GetVipDeleteData_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipNormalData_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipNormalData_PB", Namespace="http://tempuri.org/", Order=0)]
        public GetVipNormalData_PBRequestBody Body;
        
        public GetVipNormalData_PBRequest() {
        }
        
        public GetVipNormalData_PBRequest(GetVipNormalData_PBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetVipNormalData_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVipNormalData_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetVipNormalData_PBResponseBody Body;
        
        public GetVipNormalData_PBResponse() {
        }
        
        public GetVipNormalData_PBResponse(GetVipNormalData_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetBTableDescMaxChange_PBRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBTableDescMaxChange_PB", Namespace="http://tempuri.org/", Order=0)]
        public GetBTableDescMaxChange_PBRequestBody Body;
        
        public GetBTableDescMaxChange_PBRequest() {
        }
        
        public GetBTableDescMaxChange_PBRequest(GetBTableDescMaxChange_PBRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetBTableDescMaxChange_PBRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sTableName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public double dMaxChange;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public GetBTableDescMaxChange_PBRequestBody() {
        }
        
        public GetBTableDescMaxChange_PBRequestBody(string sTableName, string sKey, double dMaxChange, string errMsg) {
            this.sTableName = sTableName;
            this.sKey = sKey;
            this.dMaxChange = dMaxChange;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetBTableDescMaxChange_PBResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBTableDescMaxChange_PBResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetBTableDescMaxChange_PBResponseBody Body;
        
        public GetBTableDescMaxChange_PBResponse() {
        }
        
        public GetBTableDescMaxChange_PBResponse(GetBTableDescMaxChange_PBResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetBTableDescMaxChange_PBResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetBTableDescMaxChange_PBResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public double dMaxChange;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetBTableDescMaxChange_PBResponseBody() {
        }
        
        public GetBTableDescMaxChange_PBResponseBody(bool GetBTableDescMaxChange_PBResult, double dMaxChange, string errMsg) {
            this.GetBTableDescMaxChange_PBResult = GetBTableDescMaxChange_PBResult;
            this.dMaxChange = dMaxChange;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetVipSysVarValueResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetVipSysVarValueResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sValue;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetVipSysVarValueResponseBody() {
        }
        
        public GetVipSysVarValueResponseBody(bool GetVipSysVarValueResult, string sValue, string errMsg) {
            this.GetVipSysVarValueResult = GetVipSysVarValueResult;
            this.sValue = sValue;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckTerminalRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckTerminal", Namespace="http://tempuri.org/", Order=0)]
        public CheckTerminalRequestBody Body;
        
        public CheckTerminalRequest() {
        }
        
        public CheckTerminalRequest(CheckTerminalRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckTerminalResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckTerminalResponse", Namespace="http://tempuri.org/", Order=0)]
        public CheckTerminalResponseBody Body;
        
        public CheckTerminalResponse() {
        }
        
        public CheckTerminalResponse(CheckTerminalResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SupVipSpareRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SupVipSpare", Namespace="http://tempuri.org/", Order=0)]
        public SupVipSpareRequestBody Body;
        
        public SupVipSpareRequest() {
        }
        
        public SupVipSpareRequest(SupVipSpareRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SupVipSpareResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SupVipSpareResponse", Namespace="http://tempuri.org/", Order=0)]
        public SupVipSpareResponseBody Body;
        
        public SupVipSpareResponse() {
        }
        
        public SupVipSpareResponse(SupVipSpareResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SupVipSpareResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool SupVipSpareResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string errmsg;
        
        public SupVipSpareResponseBody() {
        }
        
        public SupVipSpareResponseBody(bool SupVipSpareResult, string errmsg) {
            this.SupVipSpareResult = SupVipSpareResult;
            this.errmsg = errmsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSupVipSpareResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSupVipSpareResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSupVipSpareResponseBody Body;
        
        public GetSupVipSpareResponse() {
        }
        
        public GetSupVipSpareResponse(GetSupVipSpareResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckSupVipShopResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckSupVipShopResponse", Namespace="http://tempuri.org/", Order=0)]
        public CheckSupVipShopResponseBody Body;
        
        public CheckSupVipShopResponse() {
        }
        
        public CheckSupVipShopResponse(CheckSupVipShopResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetKeysRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sTerminalNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sTransKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string strKey;
        
        public GetKeysRequestBody() {
        }
        
        public GetKeysRequestBody(string sTerminalNo, string sTransKey, string strKey) {
            this.sTerminalNo = sTerminalNo;
            this.sTransKey = sTransKey;
            this.strKey = strKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetKeysResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetKeysResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetKeysResponseBody Body;
        
        public GetKeysResponse() {
        }
        
        public GetKeysResponse(GetKeysResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetKeysResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetKeysResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string strKey;
        
        public GetKeysResponseBody() {
        }
        
        public GetKeysResponseBody(bool GetKeysResult, string strKey) {
            this.GetKeysResult = GetKeysResult;
            this.strKey = strKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetFlowDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFlowData", Namespace="http://tempuri.org/", Order=0)]
        public GetFlowDataRequestBody Body;
        
        public GetFlowDataRequest() {
        }
        
        public GetFlowDataRequest(GetFlowDataRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetFlowDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sOperId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sCardNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sVipNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime dBeginDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.DateTime dEndDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int indexPage;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string sKey;
        
        public GetFlowDataRequestBody() {
        }
        
        public GetFlowDataRequestBody(string sOperId, string sCardNo, string sVipNo, System.DateTime dBeginDate, System.DateTime dEndDate, int indexPage, string sKey) {
            this.sOperId = sOperId;
            this.sCardNo = sCardNo;
            this.sVipNo = sVipNo;
            this.dBeginDate = dBeginDate;
            this.dEndDate = dEndDate;
            this.indexPage = indexPage;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetFlowDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetFlowDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetFlowDataResponseBody Body;
        
        public GetFlowDataResponse() {
        }
        
        public GetFlowDataResponse(GetFlowDataResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetFlowDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetFlowDataResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sMsg;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sData;
        
        public GetFlowDataResponseBody() {
        }
        
        public GetFlowDataResponseBody(int GetFlowDataResult, string sMsg, string sData) {
            this.GetFlowDataResult = GetFlowDataResult;
            this.sMsg = sMsg;
            this.sData = sData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPdaSysVerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPdaSysVer", Namespace="http://tempuri.org/", Order=0)]
        public GetPdaSysVerRequestBody Body;
        
        public GetPdaSysVerRequest() {
        }
        
        public GetPdaSysVerRequest(GetPdaSysVerRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPdaSysVerRequestBody {
        
        public GetPdaSysVerRequestBody() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPdaSysVerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPdaSysVerResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetPdaSysVerResponseBody Body;
        
        public GetPdaSysVerResponse() {
        }
        
        public GetPdaSysVerResponse(GetPdaSysVerResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPdaSysVerResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetPdaSysVerResult;
        
        public GetPdaSysVerResponseBody() {
        }
        
        public GetPdaSysVerResponseBody(string GetPdaSysVerResult) {
            this.GetPdaSysVerResult = GetPdaSysVerResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Login", Namespace="http://tempuri.org/", Order=0)]
        public LoginRequestBody Body;
        
        public LoginRequest() {
        }
        
        public LoginRequest(LoginRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LoginRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sOperId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sBranchNo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sPassword;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string sKey;
        
        public LoginRequestBody() {
        }
        
        public LoginRequestBody(string sOperId, string sBranchNo, string sPassword, string sKey) {
            this.sOperId = sOperId;
            this.sBranchNo = sBranchNo;
            this.sPassword = sPassword;
            this.sKey = sKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginResponse", Namespace="http://tempuri.org/", Order=0)]
        public LoginResponseBody Body;
        
        public LoginResponse() {
        }
        
        public LoginResponse(LoginResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LoginResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool LoginResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string sOperName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string sysVer;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string errMsg;
        
        public LoginResponseBody() {
        }
        
        public LoginResponseBody(bool LoginResult, string sOperName, string sysVer, string errMsg) {
            this.LoginResult = LoginResult;
            this.sOperName = sOperName;
            this.sysVer = sysVer;
            this.errMsg = errMsg;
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
    public class GetSystemInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSystemInfo", Namespace="http://tempuri.org/", Order=0)]
        public GetSystemInfoRequestBody Body;
        
        public GetSystemInfoRequest() {
        }
        
        public GetSystemInfoRequest(GetSystemInfoRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSystemInfoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string errMsg;
        
        public GetSystemInfoRequestBody() {
        }
        
        public GetSystemInfoRequestBody(string errMsg) {
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetSystemInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSystemInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetSystemInfoResponseBody Body;
        
        public GetSystemInfoResponse() {
        }
        
        public GetSystemInfoResponse(GetSystemInfoResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetSystemInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetSystemInfoResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] buffer;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string errMsg;
        
        public GetSystemInfoResponseBody() {
        }
        
        public GetSystemInfoResponseBody(bool GetSystemInfoResult, byte[] buffer, string errMsg) {
            this.GetSystemInfoResult = GetSystemInfoResult;
            this.buffer = buffer;
            this.errMsg = errMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecutSqlRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecutSql", Namespace="http://tempuri.org/", Order=0)]
        public ExecutSqlRequestBody Body;
        
        public ExecutSqlRequest() {
        }
        
        public ExecutSqlRequest(ExecutSqlRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecutSqlRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sqlstr;
        
        public ExecutSqlRequestBody() {
        }
        
        public ExecutSqlRequestBody(string sqlstr) {
            this.sqlstr = sqlstr;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ExecutSqlResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ExecutSqlResponse", Namespace="http://tempuri.org/", Order=0)]
        public ExecutSqlResponseBody Body;
        
        public ExecutSqlResponse() {
        }
        
        public ExecutSqlResponse(ExecutSqlResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class ExecutSqlResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BizResult ExecutSqlResult;
        
        public ExecutSqlResponseBody() {
        }
        
        public ExecutSqlResponseBody(BizResult ExecutSqlResult) {
            this.ExecutSqlResult = ExecutSqlResult;
        }
    }
}
