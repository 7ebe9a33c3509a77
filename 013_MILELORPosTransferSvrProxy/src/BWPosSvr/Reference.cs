namespace MILELOR.Pos.Transfer.SvrProxy.BWPosSvr {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BWPosSvr.BWPOSServiceSoap")]
    public interface BWPOSServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Test33", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.Test33Response Test33(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.Test33Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/BranchIsConsign", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BranchIsConsignResponse BranchIsConsign(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.BranchIsConsignRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetServerDate", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetServerDateResponse GetServerDate(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetServerDateRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLimitAllSale", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetLimitAllSaleResponse GetLimitAllSale(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetLimitAllSaleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLimitVIPSale", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetLimitVIPSaleResponse GetLimitVIPSale(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetLimitVIPSaleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveLimitAllSale", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SaveLimitAllSaleResponse SaveLimitAllSale(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SaveLimitAllSaleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveLimitVIPSale", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SaveLimitVIPSaleResponse SaveLimitVIPSale(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SaveLimitVIPSaleRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckPDStatus", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.CheckPDStatusResponse CheckPDStatus(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.CheckPDStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckDealExists", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.CheckDealExistsResponse CheckDealExists(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.CheckDealExistsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecSQL", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.ExecSQLResponse ExecSQL(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.ExecSQLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBatchData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetBatchDataResponse GetBatchData(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetBatchDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetItemStock", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetItemStockResponse GetItemStock(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetItemStockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetItemAllStock", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetItemAllStockResponse GetItemAllStock(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetItemAllStockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSQLData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSQLDataResponse GetSQLData(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSQLDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPosBranchJg", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetPosBranchJgResponse GetPosBranchJg(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetPosBranchJgRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOrderSearchData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetOrderSearchDataResponse GetOrderSearchData(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetOrderSearchDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllBranchVipPause", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetAllBranchVipPauseResponse GetAllBranchVipPause(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetAllBranchVipPauseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllVIPPause", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetAllVIPPauseResponse GetAllVIPPause(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetAllVIPPauseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetItemSheetPause", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetItemSheetPauseResponse GetItemSheetPause(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetItemSheetPauseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsDealData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.InsDealDataResponse InsDealData(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.InsDealDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JhIsValid", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.JhIsValidResponse JhIsValid(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.JhIsValidRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/JhIsUse", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.JhIsUseResponse JhIsUse(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.JhIsUseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/InsOrderData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.InsOrderDataResponse InsOrderData(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.InsOrderDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetOrderData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetOrderDataResponse GetOrderData(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetOrderDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SavePdData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SavePdDataResponse SavePdData(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SavePdDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPdData", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetPdDataResponse GetPdData(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetPdDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSheetFlow", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSheetFlowResponse GetSheetFlow(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSheetFlowRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipInnerFlag", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetVipInnerFlagResponse GetVipInnerFlag(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetVipInnerFlagRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConnetionTest", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.ConnetionTestResponse ConnetionTest(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.ConnetionTestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSysVer", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSysVerResponse GetSysVer(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSysVerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPosSysVarValue", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetPosSysVarValueResponse GetPosSysVarValue(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetPosSysVarValueRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetEmpSignImage", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetEmpSignImageResponse GetEmpSignImage(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetEmpSignImageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecSQLTran", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.ExecSQLTranResponse ExecSQLTran(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.ExecSQLTranRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ExecSQLTran_New", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.ExecSQLTran_NewResponse ExecSQLTran_New(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.ExecSQLTran_NewRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Say", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SayResponse Say(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.SayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/WriteSay", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.WriteSayResponse WriteSay(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.WriteSayRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetBranchInfo", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetBranchInfoResponse GetBranchInfo(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetBranchInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransDataUp", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TransDataUpResponse TransDataUp(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TransDataUpRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSvrTransTables", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSvrTransTablesResponse GetSvrTransTables(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSvrTransTablesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSvrDownTableDescs", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSvrDownTableDescsResponse GetSvrDownTableDescs(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSvrDownTableDescsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSvrRand", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSvrRandResponse GetSvrRand(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetSvrRandRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransDataDown", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TransDataDownResponse TransDataDown(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.TransDataDownRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetVipAddr", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetVipAddrResponse GetVipAddr(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetVipAddrRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPosSpecSum", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetPosSpecSumResponse GetPosSpecSum(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetPosSpecSumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetUntreadtedShopOrder", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetUntreadtedShopOrderResponse GetUntreadtedShopOrder(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetUntreadtedShopOrderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetShopOrder", ReplyAction="*")]
        MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetShopOrderResponse GetShopOrder(MILELOR.Pos.Transfer.SvrProxy.BWPosSvr.GetShopOrderRequest request);
    }
}
