/*
 * Declares an internal contract of Vip operations, plus a VipData struct that groups branch, user,
 * sheet and member identifiers with an amount, an integral figure and a date. Every method returns
 * bool for success and hands error text back through ref errMsg. Lookups write results into ref
 * strings or doubles, so callers must assign those variables before calling, as C# ref requires.
 * Record sets travel as one string whose layout the signatures do not fix.
 */
using System;
using System.Data.SqlClient;

namespace MILELOR.V9VIP.DAL
{
    /// <summary>
    /// As a struct, VipData is copied on assignment and when passed by value; a default instance
    /// holds null strings, zero doubles and DateTime.MinValue.
    /// </summary>
    public struct VipData
    {
        public string branchNo;
        public string sUser;
        public string sheet_no;
        public string vip_no;
        public double sheetAmt;
        public double vipIntegral;
        public DateTime saledate;
    }

    /// <summary>
    /// With no access modifier the interface is internal, so only this assembly can name or
    /// implement it.
    /// </summary>
    interface VIPSrvInterFace
    {
        bool GetVipInfo(string vipNo, ref string vipData, ref string errMsg);
        bool GetVipTypeInfo(string vipTypeNo, ref string vipData, ref string errMsg);
        bool VipCanIntegral(string branchNo, string vipNo, ref string errMsg);
        bool VipCanSpare(string branchNo, string vipNo, ref string errMsg);
        bool VipCanZK(string branchNo, string vipNo, ref string errMsg);
        bool VipCanUse(string branchNo, string vipNo, ref string errMsg);
        bool VipDeleteOrder(string branchNo, string sUserid, string sSheetNo, string vipNo,
            double sheetAmt, string sMemo, ref string errMsg);
        bool VipDownVipInfo(double maxChange, ref string vipData, ref string errMsg);
        bool VipDownVipTypeInfo(double maxChange, ref string vipData, ref string errMsg);
        bool VipExistsTel(string vipNo, string tel, ref string errMsg);
        bool VipGetIntegralItem(string branchNo, ref string vipData, ref string errMsg);
        bool VipGetNoPayAmt(string vipNo, ref double noPayAmt, ref string errMsg);
        bool VipVipTypeRetuData(string vipType, double vipIntegral, ref string vipData, ref string errMsg);
        bool VipIntegralAddDec(string branchNo, string sUserid, string sheetNo, string vipNo,
            double vipIntegral, double consAmt, ref string errMsg);
        bool VipIntegralToRetuAmt(string branchNo, string sUserid, string sheetNo, string vipNo,
            double vipIntegral, double retuAmt, ref string errMsg);
        /// <summary>
        /// Unlike VipIntegralToRetuAmt, this conversion returns a second figure through ref
        /// finiIntegral besides the error text.
        /// </summary>
        bool VipIntegralToStamp(string branchNo, string sUserid, string sheetNo, string vipNo,
            double vipIntegral, double consAmt, ref double finiIntegral, ref string errMsg);
        bool VipIntegralGoTo(string branchNo, string sUserid, string sheetNo, string oldVipNo,
            string newVipNo, double vipIntegral, ref string errMsg);
        bool VipNoPaySale(string branchNo, string sUserid, string sheetNo, string vipNo,
            double payType, double payAmt, ref string errMsg);
        bool VipDeleteSaleSheet(string branchNo, string sUserid, string sSheetNo, string vipNo,
            double payAmt, string sMemo, ref string errMsg);
        bool VipSaleRetSheet(string branchNo, string sUserid, string sSheetNo, string vipNo,
            double sheetAmt, double payAmt, double vipIntegral, string sMemo, ref string errMsg);
        /// <summary>
        /// The four search filters are separate strings, so a caller supplies all four on every
        /// call.
        /// </summary>
        bool VipSearchData(string likeVip, string likeName, string likeTel,
            string likeBirth, ref string vipData, ref string errMsg);
        bool VipModifyInfo(string vipNo, string ModifyData, ref string errMsg);
        bool VipChangePass(string vipNo, string oldPass, string newPass, ref string errMsg);
        /// <summary>
        /// VipGetConstAmt, VipGetSpareCash and VipGetVipIntegral share one shape: member number in,
        /// one ref double out.
        /// </summary>
        bool VipGetConstAmt(string vipNo, ref double constAmt, ref string errMsg);
        bool VipGetSpareCash(string vipNo, ref double spareCash, ref string errMsg);
        bool VipGetVipIntegral(string vipNo, ref double vipIntegral, ref string errMsg);
        bool VipTelToVipInfo(string tel, ref string vipData, ref string errMsg);
        bool VipGetSheetIntegral(string sheetNo, string vipNo, ref double vipIntegral, ref string errMsg);
        bool VipGetFromToIntegral(string vipNo, DateTime fromDate, DateTime toDate, ref double vipIntegral, ref string errMsg);
        bool VipPublishVip(string branchNo, string sUserId, string vipNo, string ModifyData, double spareAmt, double taxAmt, string sMemo, ref string errMsg);
        bool VipGetVipRetuAmt(string vipNo, ref double retuAmt, ref string errMsg);
        /// <summary>
        /// Returns two values, the type number and the type name, through separate ref strings.
        /// </summary>
        bool VipUpLevelTip(string vipNo, ref string vipTypeNo, ref string vipTypeName, ref string errMsg);
        bool VipUseReturnAmt(string branchNo, string vipNo, double payAmt, ref string errMsg);
        bool VipFullAmt(string branchNo, string sUserId, string vipNO, double fullAmt, 
            double giveAmt, ref double factAmt, ref string errMsg);
        /// <summary>
        /// Here and in both VipSaleSheet overloads sheetNo comes before sUserId, the reverse of the
        /// methods above that take both; both are strings, so a swapped pair still compiles.
        /// </summary>
        bool VipOrderPay(string branchNo, string sheetNo, string sUserId, string vipNO, 
             string sMemo, double payAmt, ref string errMsg);
        /// <summary>
        /// This overload takes nine parameters, sheetAmt and vipIntegral among them, while the next
        /// takes eight with a single payAmt, so the argument count picks which one a call binds to.
        /// </summary>
        bool VipSaleSheet(string branchNo, string sheetNo, string sUserId, string vipNO,
            double sheetAmt, double vipIntegral, string sMemo, 
            DateTime saleDate, ref string errMsg);
        bool VipSaleSheet(string branchNo, string sheetNo, string sUserId, string vipNO,
            double payAmt, string sMemo, DateTime saleDate, ref string errMsg);

    }
}
