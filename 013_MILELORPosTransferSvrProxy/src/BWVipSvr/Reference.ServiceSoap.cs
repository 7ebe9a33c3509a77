namespace MILELOR.Pos.Transfer.SvrProxy.BWVipSvr {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FinishType", Namespace="http://tempuri.org/")]
    public enum FinishType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CopyToBak = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Increment = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BWVipSvr.ServiceSoap")]
    public interface ServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.HelloWorldResponse HelloWorld(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.HelloWorldRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipSrvVersion", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipSrvVersionResponse GetVipSrvVersion(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipSrvVersionRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetDataResponse GetData(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUniQueryData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetUniQueryDataResponse GetUniQueryData(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetUniQueryDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipDataResponse GetVipData(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSQLFromTable", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSQLFromTableResponse GetSQLFromTable(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSQLFromTableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSearchTelSQL", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSearchTelSQLResponse GetSearchTelSQL(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSearchTelSQLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSearchCardNoSQL", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSearchCardNoSQLResponse GetSearchCardNoSQL(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSearchCardNoSQLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStampStatus", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatusResponse GetStampStatus(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UseVIPCard", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.UseVIPCardResponse UseVIPCard(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.UseVIPCardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PauseAmtPay", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPayResponse PauseAmtPay(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReturnAmtPay", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReturnAmtPayResponse ReturnAmtPay(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReturnAmtPayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveTable", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SaveTableResponse SaveTable(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SaveTableRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetVipIntegral", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipIntegralResponse SetVipIntegral(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipIntegralRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetVipSpare", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpareResponse SetVipSpare(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpareRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStampType", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampTypeResponse GetStampType(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampTypeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardCreate", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardCreateResponse CardCreate(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardCreateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardWrite", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardWriteResponse CardWrite(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardWriteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardDelete", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardDeleteResponse CardDelete(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardDeleteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardPublish", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardPublishResponse CardPublish(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardPublishRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChnagePassword", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ChnagePasswordResponse ChnagePassword(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ChnagePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardSetPassword", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardSetPasswordResponse CardSetPassword(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardSetPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LossAndLock", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.LossAndLockResponse LossAndLock(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.LossAndLockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBackAndUnLock", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBackAndUnLockResponse GetBackAndUnLock(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBackAndUnLockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReNewCard", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReNewCardResponse ReNewCard(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReNewCardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ChangeNewCard", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ChangeNewCardResponse ChangeNewCard(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ChangeNewCardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardReturn", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardReturnResponse CardReturn(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardReturnRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardCallBack", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardCallBackResponse CardCallBack(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardCallBackRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardDelay", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardDelayResponse CardDelay(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardDelayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardPayFee", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardPayFeeResponse CardPayFee(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardPayFeeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardCongeal", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardCongealResponse CardCongeal(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardCongealRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardThaw", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardThawResponse CardThaw(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardThawRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CardFillMoney", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardFillMoneyResponse CardFillMoney(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CardFillMoneyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TicketCreate", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketCreateResponse TicketCreate(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketCreateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TicketDelete", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketDeleteResponse TicketDelete(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketDeleteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TicketDB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketDBResponse TicketDB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketDBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TicketPublish", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketPublishResponse TicketPublish(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketPublishRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TicketCancel", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketCancelResponse TicketCancel(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TicketCancelRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IntegralInc", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.IntegralIncResponse IntegralInc(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.IntegralIncRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IntegralDec", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.IntegralDecResponse IntegralDec(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.IntegralDecRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IntegralToItem", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.IntegralToItemResponse IntegralToItem(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.IntegralToItemRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecGetallDeleteData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecGetallDeleteDataResponse ExecGetallDeleteData(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecGetallDeleteDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExceCommand", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExceCommandResponse ExceCommand(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExceCommandRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DoSaveVipInfo", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.DoSaveVipInfoResponse DoSaveVipInfo(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.DoSaveVipInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConnectTest", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ConnectTestResponse ConnectTest(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ConnectTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConnectAndroid", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ConnectAndroidResponse ConnectAndroid(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ConnectAndroidRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveTable_Flow", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SaveTable_FlowResponse SaveTable_Flow(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SaveTable_FlowRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipStamptype", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipStamptypeResponse GetVipStamptype(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipStamptypeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecuteProcedure", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecuteProcedureResponse ExecuteProcedure(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecuteProcedureRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecuteProcedureResult", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecuteProcedureResultResponse ExecuteProcedureResult(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecuteProcedureResultRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecMoreSqlCommand", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecMoreSqlCommandResponse ExecMoreSqlCommand(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecMoreSqlCommandRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VipSearchCardNo_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipSearchCardNo_PBResponse VipSearchCardNo_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipSearchCardNo_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetData_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetData_PBResponse GetData_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetData_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipNo_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNo_PBResponse GetVipNo_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNo_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FindVipVipNo_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.FindVipVipNo_PBResponse FindVipVipNo_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.FindVipVipNo_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCardNo_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetCardNo_PBResponse GetCardNo_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetCardNo_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVIPToCard_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVIPToCard_PBResponse GetVIPToCard_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVIPToCard_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipNoAndBranchNo_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNoAndBranchNo_PBResponse GetVipNoAndBranchNo_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNoAndBranchNo_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipNoAndGroupNo_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNoAndGroupNo_PBResponse GetVipNoAndGroupNo_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNoAndGroupNo_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetVipIntegral_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipIntegral_PBResponse SetVipIntegral_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipIntegral_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetVipSpare_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpare_PBResponse SetVipSpare_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetVipSpare_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VipChgToPause", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipChgToPauseResponse VipChgToPause(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipChgToPauseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VipIntegralToRetu", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipIntegralToRetuResponse VipIntegralToRetu(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.VipIntegralToRetuRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreditPay_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CreditPay_PBResponse CreditPay_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CreditPay_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetStampStatus_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetStampStatus_PBResponse SetStampStatus_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SetStampStatus_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/PauseAmtPay_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPay_PBResponse PauseAmtPay_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.PauseAmtPay_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReturnAmtPay_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReturnAmtPay_PBResponse ReturnAmtPay_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ReturnAmtPay_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetStampStatus_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatus_PBResponse GetStampStatus_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetStampStatus_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipDeleteData_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipDeleteData_PBResponse GetVipDeleteData_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipDeleteData_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipNormalData_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNormalData_PBResponse GetVipNormalData_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipNormalData_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBTableDescMaxChange_PB", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBTableDescMaxChange_PBResponse GetBTableDescMaxChange_PB(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBTableDescMaxChange_PBRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSystemParameter", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSystemParameterResponse GetSystemParameter(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSystemParameterRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipSysVarValue", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipSysVarValueResponse GetVipSysVarValue(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetVipSysVarValueRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckTerminal", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CheckTerminalResponse CheckTerminal(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CheckTerminalRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SupVipSpare", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SupVipSpareResponse SupVipSpare(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SupVipSpareRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SupVipSpareForPos", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SupVipSpareForPosResponse SupVipSpareForPos(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.SupVipSpareForPosRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSupVipSpare", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSupVipSpareResponse GetSupVipSpare(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSupVipSpareRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSupVipSpareNotSecrecy", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSupVipSpareNotSecrecyResponse GetSupVipSpareNotSecrecy(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSupVipSpareNotSecrecyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckSupVipShop", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CheckSupVipShopResponse CheckSupVipShop(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.CheckSupVipShopRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetKeys", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetKeysResponse GetKeys(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetKeysRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFlowData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetFlowDataResponse GetFlowData(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetFlowDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPdaSysVer", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetPdaSysVerResponse GetPdaSysVer(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetPdaSysVerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.LoginResponse Login(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.LoginRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBranchInfo", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBranchInfoResponse GetBranchInfo(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetBranchInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSvrTransTables", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSvrTransTablesResponse GetSvrTransTables(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSvrTransTablesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSvrDownTableDescs", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSvrDownTableDescsResponse GetSvrDownTableDescs(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSvrDownTableDescsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSvrRand", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSvrRandResponse GetSvrRand(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSvrRandRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransDataDown", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TransDataDownResponse TransDataDown(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.TransDataDownRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSystemInfo", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSystemInfoResponse GetSystemInfo(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.GetSystemInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecutSql", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecutSqlResponse ExecutSql(MILELOR.Pos.Transfer.SvrProxy.BWVipSvr.ExecutSqlRequest request);
    }
    
    /// <summary>
    /// TransType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransType", Namespace="http://tempuri.org/")]
    public enum TransType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SvrDown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VipDown = 1,
    }
}
