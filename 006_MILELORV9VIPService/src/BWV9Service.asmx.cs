/*
 * Exposes membership, stored-value, points, voucher, deposited-goods and web-shop operations as
 * ASMX SOAP methods, nearly all of which forward unchanged arguments to static command classes in
 * the data layer. Most methods first hand the client key to VIPCommand.Check and return false (or
 * null) with errMsg filled when it fails, delegating only afterwards; Login, GetData, GetVipData,
 * CreateVip, HelloWorld, TestSoap, GetCustPrice, SayHell and the two table-download methods skip
 * that call here. Results travel back through a bool flag plus ref and out parameters. The only
 * instance state is the VipDataDown object used by the download pair.
 */
using MILELOR.V9VIP.DAL;
using MILELOR.V9VIP.DAL.Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using MILELOR.V9VIP.DataUtility;
namespace MILELOR.V9VIP.Service
{
    /// <summary>
    /// Each [WebMethod] below becomes a SOAP operation whose name and parameter names form the
    /// published contract, so renaming a method or parameter changes what generated client proxies
    /// must send even when the forwarded call stays the same.
    /// </summary>
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [System.Web.Services.WebService(Namespace = "http://tempuri.org/")]
    public class BWV9Service : System.Web.Services.WebService
    {
        /// <summary>
        /// Created with each service instance and read only by GetSvrDownTableDescs and
        /// TransDataDown; every other operation calls static command classes and keeps nothing
        /// between calls.
        /// </summary>
        private VipDataDown vipDataDown = new VipDataDown();
        /// <summary>
        /// Looks up one member by vipNo and hands the serialized record back in vipData; the
        /// Description text appears on the generated help page and in the service description.
        /// </summary>
        [WebMethod(Description = "取会员信息")]
        public bool GetVipInfo(string sKey, string vipNo, ref string vipData, ref string errMsg)
        {
            // This guard opens nearly every operation: Check gets the client key and may write its
            // reason into errMsg, and the real work runs only when it returns true, so a rejected
            // key never reaches the data layer.
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                // On rejection vipData goes back exactly as the client sent it, because ref
                // parameters are echoed in the SOAP response whether or not the method changed
                // them.
                return false;
            }
            // The flag, vipData and errMsg all come from VIPCommand.GetVipInfo; nothing here
            // validates vipNo, so an empty or null number is passed straight through.
            return VIPCommand.GetVipInfo(vipNo, ref vipData, ref errMsg);
        }
        /// <summary>
        /// Same guard-then-forward shape as GetVipInfo, keyed by a member type number, with the
        /// type record written to vipData.
        /// </summary>
        [WebMethod]
        public bool GetVipTypeInfo(string sKey, string vipTypeNo, ref string vipData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetVipTypeInfo(vipTypeNo, ref vipData, ref errMsg);
        }
        /// <summary>
        /// Asks whether the member may earn points at branchNo; a failed key and a refusal both
        /// return false, so callers can tell them apart only by the text in errMsg.
        /// </summary>
        [WebMethod]
        public bool VipCanIntegral(string sKey, string branchNo, string vipNo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipCanIntegral(branchNo, vipNo, ref errMsg);
        }
        /// <summary>
        /// Same branch-and-member test as VipCanIntegral, routed to VipCanSpare; like all the
        /// VipCan methods it returns only a flag and a message.
        /// </summary>
        [WebMethod]
        public bool VipCanSpare(string sKey, string branchNo, string vipNo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipCanSpare(branchNo, vipNo, ref errMsg);
        }
        /// <summary>
        /// Another flag-only check for the member at branchNo, forwarded to VIPCommand.VipCanZK.
        /// </summary>
        [WebMethod]
        public bool VipCanZK(string sKey, string branchNo, string vipNo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipCanZK(branchNo, vipNo, ref errMsg);
        }
        /// <summary>
        /// Flag-only usability check for the member at branchNo, forwarded to VIPCommand.VipCanUse.
        /// </summary>
        [WebMethod]
        public bool VipCanUse(string sKey, string branchNo, string vipNo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipCanUse(branchNo, vipNo, ref errMsg);
        }
        /// <summary>
        /// Forwards an order deletion with branch, operator, sheet number, member, amount and memo
        /// in the same order they arrive; sheetAmt stays a double with no rounding in this layer.
        /// </summary>
        [WebMethod]
        public bool VipDeleteOrder(string sKey, string branchNo, string sUserid, string sSheetNo, string vipNo, double sheetAmt, string sMemo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipDeleteOrder(branchNo, sUserid, sSheetNo, vipNo, sheetAmt, sMemo, ref errMsg);
        }
        /// <summary>
        /// Bulk download of member records into vipData; how maxChange selects records is decided
        /// entirely inside VIPCommand.VipDownVipInfo.
        /// </summary>
        [WebMethod]
        public bool VipDownVipInfo(string sKey, double maxChange, ref string vipData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipDownVipInfo(maxChange, ref vipData, ref errMsg);
        }
        /// <summary>
        /// Member-type counterpart of VipDownVipInfo, with the same maxChange argument and vipData
        /// output.
        /// </summary>
        [WebMethod]
        public bool VipDownVipTypeInfo(string sKey, double maxChange, ref string vipData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipDownVipTypeInfo(maxChange, ref vipData, ref errMsg);
        }
        /// <summary>
        /// Checks a phone number against a member number; the answer is the bool, with any
        /// explanation in errMsg.
        /// </summary>
        [WebMethod]
        public bool VipExistsTel(string sKey, string vipNo, string tel, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipExistsTel(vipNo, tel, ref errMsg);
        }
        /// <summary>
        /// Returns the points-related item list for branchNo in vipData.
        /// </summary>
        [WebMethod]
        public bool VipGetIntegralItem(string sKey, string branchNo, ref string vipData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipGetIntegralItem(branchNo, ref vipData, ref errMsg);
        }
        /// <summary>
        /// noPayAmt is ref, so a failed key check sends the client's incoming value back unchanged
        /// rather than zero.
        /// </summary>
        [WebMethod]
        public bool VipGetNoPayAmt(string sKey, string vipNo, ref double noPayAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipGetNoPayAmt(vipNo, ref noPayAmt, ref errMsg);
        }
        /// <summary>
        /// Passes a member type and a points figure to VIPCommand and returns whatever record it
        /// builds in vipData.
        /// </summary>
        [WebMethod]
        public bool VipVipTypeRetuData(string sKey, string vipType, double vipIntegral, ref string vipData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipVipTypeRetuData(vipType, vipIntegral, ref vipData, ref errMsg);
        }
        /// <summary>
        /// Forwards a points change for one sales sheet; the sign convention of vipIntegral and its
        /// relation to consAmt are handled by VIPCommand.VipIntegralAddDec.
        /// </summary>
        [WebMethod]
        public bool VipIntegralAddDec(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipIntegralAddDec(branchNo, sUserid, sheetNo, vipNo, vipIntegral, consAmt, ref errMsg);
        }
        /// <summary>
        /// Extends VipIntegralAddDec with sMemo and money_type, appended after consAmt in the
        /// forwarded call; the two stay separate operations because each signature is its own
        /// contract entry.
        /// </summary>
        [WebMethod]
        public bool VipIntegralAddDecNew(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt,string sMemo,string money_type, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipIntegralAddDecNew(branchNo, sUserid, sheetNo, vipNo, vipIntegral, consAmt,sMemo,money_type,ref errMsg);
        }

        /// <summary>
        /// Converts points to a refund amount for the given sheet; both vipIntegral and retuAmt are
        /// supplied by the client and forwarded as they are.
        /// </summary>
        [WebMethod]
        public bool VipIntegralToRetuAmt(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double retuAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipIntegralToRetuAmt(branchNo, sUserid, sheetNo, vipNo, vipIntegral, retuAmt, ref errMsg);
        }
        /// <summary>
        /// Like VipIntegralAddDec but also returns finiIntegral through a ref parameter, which is
        /// echoed back unchanged when the key check fails.
        /// </summary>
        [WebMethod]
        public bool VipIntegralToStamp(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, ref double finiIntegral,ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipIntegralToStamp(branchNo, sUserid, sheetNo, vipNo, vipIntegral, consAmt, ref finiIntegral, ref errMsg);
        }
        /// <summary>
        /// Moves vipIntegral points from oldVipNo to newVipNo through VIPCommand; this layer does
        /// not compare the two card numbers.
        /// </summary>
        [WebMethod]
        public bool VipIntegralGoTo(string sKey, string branchNo, string sUserid, string sheetNo, string oldVipNo, string newVipNo, double vipIntegral, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipIntegralGoTo(branchNo, sUserid, sheetNo, oldVipNo, newVipNo, vipIntegral, ref errMsg);
        }
        /// <summary>
        /// Records an unpaid sale; payType arrives as a double and is forwarded in that form, so
        /// its coding is defined only by VIPCommand.VipNoPaySale.
        /// </summary>
        [WebMethod]
        public bool VipNoPaySale(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double payType, double payAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipNoPaySale(branchNo, sUserid, sheetNo, vipNo, payType, payAmt, ref errMsg);
        }
        /// <summary>
        /// Reverses a sale sheet for the member, passing payAmt and the memo straight through.
        /// </summary>
        [WebMethod]
        public bool VipDeleteSaleSheet(string sKey, string branchNo, string sUserid, string sSheetNo, string vipNo, double payAmt, string sMemo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipDeleteSaleSheet(branchNo, sUserid, sSheetNo, vipNo, payAmt, sMemo, ref errMsg);
        }
        /// <summary>
        /// Return-sheet entry that carries sheet amount, paid amount and points together so
        /// VIPCommand can adjust all three for one sheet.
        /// </summary>
        [WebMethod]
        public bool VipSaleRetSheet(string sKey, string branchNo, string sUserid, string sSheetNo, string vipNo, double sheetAmt, double payAmt, double vipIntegral, string sMemo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipSaleRetSheet(branchNo, sUserid, sSheetNo, vipNo, sheetAmt, payAmt, vipIntegral, sMemo, ref errMsg);
        }
        /// <summary>
        /// Searches members by four partial-match strings; any filter the client leaves empty is
        /// passed on as is, and VIPCommand decides whether that widens the search.
        /// </summary>
        [WebMethod]
        public bool VipSearchData(string sKey, string likeVip, string likeName, string likeTel, string likeBirth, ref string vipData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipSearchData(likeVip, likeName, likeTel, likeBirth, ref vipData, ref errMsg);
        }
        /// <summary>
        /// ModifyData is an opaque string here; its layout and which fields it may change are
        /// defined by VIPCommand.VipModifyInfo.
        /// </summary>
        [WebMethod]
        public bool VipModifyInfo(string sKey, string vipNo, string ModifyData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipModifyInfo(vipNo, ModifyData, ref errMsg);
        }
        /// <summary>
        /// Both the old and new passwords are forwarded, so verifying oldPass happens in
        /// VIPCommand, not in this method.
        /// </summary>
        [WebMethod]
        public bool VipChangePass(string sKey, string vipNo, string oldPass, string newPass, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipChangePass(vipNo, oldPass, newPass, ref errMsg);
        }
        /// <summary>
        /// Single-number lookup returned through the ref constAmt, left as the client sent it when
        /// the key is rejected.
        /// </summary>
        [WebMethod]
        public bool VipGetConstAmt(string sKey, string vipNo, ref double constAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipGetConstAmt(vipNo, ref constAmt, ref errMsg);
        }
        /// <summary>
        /// Returns the member's stored-value balance through the ref spareCash.
        /// </summary>
        [WebMethod]
        public bool VipGetSpareCash(string sKey, string vipNo, ref double spareCash, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipGetSpareCash(vipNo, ref spareCash, ref errMsg);
        }
        /// <summary>
        /// Returns the member's current points through the ref vipIntegral.
        /// </summary>
        [WebMethod]
        public bool VipGetVipIntegral(string sKey, string vipNo, ref double vipIntegral, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipGetVipIntegral(vipNo, ref vipIntegral, ref errMsg);
        }
        /// <summary>
        /// Same output shape as GetVipInfo, but the member is found by phone number.
        /// </summary>
        [WebMethod]
        public bool VipTelToVipInfo(string sKey, string tel, ref string vipData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipTelToVipInfo(tel, ref vipData, ref errMsg);
        }
        /// <summary>
        /// Points earned by one member on one sheet, read back through the ref vipIntegral.
        /// </summary>
        [WebMethod]
        public bool VipGetSheetIntegral(string sKey, string sheetNo, string vipNo, ref double vipIntegral, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipGetSheetIntegral(sheetNo, vipNo, ref vipIntegral, ref errMsg);
        }
        /// <summary>
        /// String-date variant of VipGetFromToIntegral: the dates are parsed here and the same
        /// command is called.
        /// </summary>
        [WebMethod]
        public bool VipGetFromToIntegral_PB125(string sKey, string vipNo, string fromDate, string toDate, ref double vipIntegral, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            // DateTime.Parse uses the server's current culture and runs only after the key check;
            // an unparsable or null date throws out of the method as a SOAP fault instead of
            // returning false with errMsg.
            return VIPCommand.VipGetFromToIntegral(vipNo, DateTime.Parse(fromDate), DateTime.Parse(toDate),ref vipIntegral, ref errMsg);
        }
        /// <summary>
        /// Takes typed DateTime values, so serialization handles the dates and no parsing can fail
        /// inside the method.
        /// </summary>
        [WebMethod]
        public bool VipGetFromToIntegral(string sKey, string vipNo, DateTime fromDate, DateTime toDate, ref double vipIntegral, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipGetFromToIntegral(vipNo, fromDate, toDate, ref vipIntegral, ref errMsg);

        }
        /// <summary>
        /// Card issue with initial stored value, tax amount and memo; ModifyData carries the member
        /// details in a format defined by VIPCommand.
        /// </summary>
        [WebMethod]
        public bool VipPublishVip(string sKey, string branchNo, string sUserId, string vipNo, string ModifyData, double spareAmt, double taxAmt, string sMemo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipPublishVip(branchNo, sUserId, vipNo, ModifyData, spareAmt, taxAmt, sMemo, ref errMsg);
        }
        /// <summary>
        /// 发卡
        /// </summary>
        [WebMethod]
        public bool VipPublishVip_Saleman(string sKey, string branchNo, string sUserId, string vipNo, string ModifyData, double spareAmt, double taxAmt, string sMemo, string saleMan, ref string errMsg)
        {
            // Despite its name, this entry forwards to VIPCommand.VipPublishVip_Reset, with
            // saleMan appended after sMemo.
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipPublishVip_Reset(branchNo, sUserId, vipNo, ModifyData, spareAmt, taxAmt, sMemo, saleMan, ref errMsg);
        }
        /// <summary>
        /// 获取会员退货额
        /// </summary>
        [WebMethod]
        public bool VipGetVipRetuAmt(string sKey, string vipNo, ref double retuAmt, ref string errMsg)
        {
            // retuAmt is ref, so the client's own value comes back if the key is rejected.
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipGetVipRetuAmt(vipNo, ref retuAmt, ref errMsg);
        }
        /// <summary>
        /// Returns two values, the type number and type name, through ref parameters; both are
        /// echoed unchanged on a failed check.
        /// </summary>
        [WebMethod]
        public bool VipUpLevelTip(string sKey, string vipNo, ref string vipTypeNo, ref string vipTypeName, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipUpLevelTip(vipNo, ref vipTypeNo, ref vipTypeName, ref errMsg);
        }
        /// <summary>
        /// String-date variant of VipUseReturnAmt; saleDate is parsed with DateTime.Parse after the
        /// key check, so bad text raises an exception rather than a false result.
        /// </summary>
        [WebMethod]
        public bool VipUseReturnAmt_PB125(string sKey, string branchNo, string vipNo, double payAmt, string sheetNo, string saleDate, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipUseReturnAmt(branchNo, vipNo, payAmt, sheetNo, DateTime.Parse(saleDate), ref errMsg);
        }
        /// <summary>
        /// Typed-date entry calling the same VIPCommand.VipUseReturnAmt as the string variant.
        /// </summary>
        [WebMethod]
        public bool VipUseReturnAmt(string sKey, string branchNo, string vipNo, double payAmt, string sheetNo, DateTime saleDate, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipUseReturnAmt(branchNo, vipNo, payAmt, sheetNo, saleDate, ref errMsg);
        }


        /// <summary>
        /// Top-up: the client supplies fullAmt and giveAmt, and the amount VIPCommand actually
        /// records comes back in factAmt.
        /// </summary>
        [WebMethod]
        public bool VipFullAmt(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, ref double factAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipFullAmt(branchNo, sUserId, vipNO, fullAmt, giveAmt, ref factAmt, ref errMsg);
        }

        /// <summary>
        /// Top-up with a payment method and salesperson, both inserted before factAmt in the
        /// forwarded call.
        /// </summary>
        [WebMethod]
        public bool VipFullAmtPayWay(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, string payWay, string saleMan,ref double factAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipFullAmtPayWay(branchNo, sUserId, vipNO, fullAmt, giveAmt, payWay,saleMan, ref factAmt, ref errMsg);
        }


        /// <summary>
        /// 增加会员充值
        /// </summary>
        [WebMethod]
        public bool VipFullAmtMemo(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, ref double factAmt, string operShow,ref string errMsg)
        {
            // Here factAmt precedes operShow in the signature; the same order is kept when
            // forwarding, so the wire order and the callee order match.
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipFullAmtMemo(branchNo, sUserId, vipNO, fullAmt, giveAmt, ref factAmt, operShow, ref errMsg);
        }

        /// <summary>
        /// The callee takes sale_man before factAmt, unlike this method's own parameter order, so
        /// any change to either signature must keep the mapping by name, not by position.
        /// </summary>
        [WebMethod]
        public bool VipFullAmtSaleMan(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, ref double factAmt, string operShow, string sale_man, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipFullAmtSaleMan(branchNo, sUserId, vipNO, fullAmt, giveAmt,sale_man, ref factAmt, operShow, ref errMsg);
        }

        /// <summary>
        /// Pays an order from the member account, forwarding sheet, operator, memo and payAmt.
        /// </summary>
        [WebMethod]
        public bool VipOrderPay(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, string sMemo, double payAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipOrderPay(branchNo, sheetNo, sUserId, vipNO, sMemo, payAmt, ref errMsg);
        }
        /// <summary>
        /// Calls VIPCommand.HelloWorld with no key check and returns its string; TestConnetion
        /// below also routes the key through this same helper.
        /// </summary>
        [WebMethod]
        public string HelloWorld(string str)
        {
            return VIPCommand.HelloWorld(str);
        }
        /// <summary>
        /// Unguarded pass-through to VIPCommand.TestSoap, returning its flag, resultData and
        /// errMsg.
        /// </summary>
        [WebMethod]
        public bool TestSoap(string str, ref string resultData, ref string errMsg)
        {
            return VIPCommand.TestSoap(str, ref resultData, ref errMsg);
        }
        /// <summary>
        /// String-date variant of VipPaySheet; saleDate is parsed with the server's culture after
        /// the key check, and a bad value throws instead of returning false.
        /// </summary>
        [WebMethod(Description = "前台付款，时间为字符串")]
        public bool VipPaySheet_PB125(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, double payAmt, string sMemo, string saleDate, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipPaySheet(branchNo, sheetNo, sUserId, vipNO, payAmt, sMemo, DateTime.Parse(saleDate), ref errMsg);
        }
        /// <summary>
        /// Typed-date payment entry calling the same VIPCommand.VipPaySheet.
        /// </summary>
        [WebMethod(Description = "前台付款")]
        public bool VipPaySheet(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, double payAmt, string sMemo, DateTime saleDate, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipPaySheet(branchNo, sheetNo, sUserId, vipNO, payAmt, sMemo, saleDate, ref errMsg);
        }

        /// <summary>
        /// String-date sale sheet; the parsed saleDate is the only difference from VipSaleSheet.
        /// </summary>
        [WebMethod]
        public bool VipSaleSheet_PB125(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, double sheetAmt, double vipIntegral, string sMemo, string saleDate, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;   
            }
            return VIPCommand.VipSaleSheet(branchNo, sheetNo, sUserId, vipNO, sheetAmt, vipIntegral, sMemo, DateTime.Parse(saleDate), ref errMsg);
        }
        /// <summary>
        /// Records a sale sheet with amount, points and memo for the member.
        /// </summary>
        [WebMethod]
        public bool VipSaleSheet(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, double sheetAmt, double vipIntegral, string sMemo, DateTime saleDate, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipSaleSheet(branchNo, sheetNo, sUserId, vipNO, sheetAmt, vipIntegral, sMemo, saleDate, ref errMsg);
        }
        /// <summary>
        /// String-date cancellation, parsed the same way as the other _PB125 entries.
        /// </summary>
        [WebMethod]
        public bool VipCancelSheet_PB125(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, double sheetAmt, double vipIntegral, string sMemo, string saleDate, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipCancelSheet(branchNo, sheetNo, sUserId, vipNO, sheetAmt, vipIntegral, sMemo, DateTime.Parse(saleDate), ref errMsg);
        }
        /// <summary>
        /// Cancels a sale sheet, carrying the same amount and points fields as VipSaleSheet so
        /// VIPCommand can reverse them.
        /// </summary>
        [WebMethod]
        public bool VipCancelSheet(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, double sheetAmt, double vipIntegral, string sMemo, DateTime saleDate, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipCancelSheet(branchNo, sheetNo, sUserId, vipNO, sheetAmt, vipIntegral, sMemo, saleDate, ref errMsg);
        }

        /// <summary>
        /// Batch member update handled by VIPBathCmd instead of VIPCommand; the layout of strData
        /// is defined there, and only the key check happens here.
        /// </summary>
        [WebMethod(Description = "批量修改会员信息")]
        public bool VipLocalUpData(string sKey, string strData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPBathCmd.VipLocalUpData(strData, ref errMsg);
        }

        /// <summary>
        /// Reads one system parameter by strId into the ref strValue.
        /// </summary>
        [WebMethod(Description = "获取系统表信息")]
        public bool VipposSysParm(string sKey, string strId, ref string strValue, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipposSysParm(strId, ref strValue, ref errMsg);
        }

        /// <summary>
        /// Returns its data as the method result, so a failed key check yields null and callers
        /// must test for null before reading errMsg.
        /// </summary>
        [WebMethod(Description = "获取图片信息列表")]
        public string GetImageInfo(string sKey,string imageId, string modelId, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return null;
            }
            // sKey is forwarded again after passing the check, so VIPCommand.GetImageInfo also
            // receives it.
            return VIPCommand.GetImageInfo(sKey,imageId, modelId, ref errMsg);
        }

        /// <summary>
        /// Returns the image bytes directly and the file's MD5 and extension through ref
        /// parameters; null is returned when the key is rejected.
        /// </summary>
        [WebMethod(Description = "获取图片")]
        public byte[] GetImage(string sKey,string imageId, string modelId,string flowId,ref string fileMd5, ref string fileExtension, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return null;
            }
            return VIPCommand.GetImage(imageId, modelId, flowId, ref fileMd5, ref fileExtension, ref errMsg);
        }

        /// <summary>
        /// Takes the whole file as one byte array together with the client's MD5 string; any
        /// comparison of the two happens inside VIPCommand.UploadImage.
        /// </summary>
        [WebMethod(Description = "上传图片")]
        public bool UploadImage(string sKey,byte[] buffer,string sMd5, string filePath, string fileName, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.UploadImage(buffer,sMd5,filePath, fileName, ref errMsg);
        }

        [WebMethod(Description = "测试接口是否配置成功")]
        public bool TestConnetion(string sKey,ref string errMsg)
        {
            // The value checked is the result of HelloWorld(sKey), not the raw key, so whatever
            // HelloWorld returns for that input decides whether TestConnetion proceeds.
            if (!VIPCommand.Check(VIPCommand.HelloWorld(sKey), ref errMsg))
            {
                return false;
            }
            return VIPCommand.TestConnetion(ref errMsg);
        }

        /// <summary>
        /// Writes one member account flow row from eighteen values forwarded in the same order;
        /// oper_money arrives as a string while old_money and new_money are doubles.
        /// </summary>
        [WebMethod(Description = "增加会员流水")]
        public bool AddVipFlow(string sKey,string branch_no,string flow_id,string  oper_id, string oper_date, string  card_id, string  oper_type, double old_money, string  oper_money, double new_money, string  money_type, string  oper_show, string  other1, string  sheet_no, string  cm_branch,string card_type, string  sale_man, double give_amt,double visa_amt, ref string errMsg)
        {

            if (!VIPCommand.Check(sKey,ref errMsg))
            {
                return false;
            }
            return VIPCommand.AddVipFlow(branch_no, flow_id, oper_id, oper_date, card_id, oper_type, old_money, oper_money, new_money, money_type, oper_show, other1, sheet_no, cm_branch, card_type, sale_man, give_amt, visa_amt, ref errMsg);
        }
        /// <summary>
        /// Also forwards sKey to the command; dLockAmt is ref, so the locked amount comes back to
        /// the client.
        /// </summary>
        [WebMethod]
        public bool VipSheetluck(string sKey, string sVipNo, ref double dLockAmt, string sLuckSheet, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipSheetluck(sKey, sVipNo, ref dLockAmt, sLuckSheet, ref errMsg);
        }

        /// <summary>
        /// Sets the locked amount for a member and sheet; unlike VipSheetluck, sKey is not
        /// forwarded.
        /// </summary>
        [WebMethod]
        public bool SetVipluckLockAmt(string sKey, string sVipNo, string sLuckSheet, double  dLockAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.SetVipluckLockAmt(sVipNo, sLuckSheet, dLockAmt, ref errMsg);
        }

        /// <summary>
        /// Looks up a card id from giftNo via VIPVariantCommand, returned in the ref cardId.
        /// </summary>
        [WebMethod]
        public bool GetVipCardId(string sKey,string giftNo, ref string cardId, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey,ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetVipCardId(giftNo, ref cardId, ref errMsg);
        }

        /// <summary>
        /// 获取服务器上的盒子中心程序修改日志最新时间
        /// </summary>
        [WebMethod]
        public string GetPdaSysVer()
        {
            // Returns a fixed literal with no key check, so the reported value changes only when
            // this line is edited and rebuilt.
            return "2013-08-21 09:44:35";
        }
        /// <summary>
        /// No key check runs here; sKey goes to VIPCommand.Login together with the operator, branch
        /// and password.
        /// </summary>
        [WebMethod]
        public bool Login(string sOperId, string sBranchNo, string sPassword, string sKey, out string sOperName,  out string sysVer, out string errMsg)
        {
            // sysVer is the only out parameter not handed to the callee, so it must be assigned
            // here for the method to compile; it is always this fixed value.
            sysVer = "V10";
            // sOperName and errMsg are overwritten by VIPCommand.Login's out parameters, so these
            // lines only give them a starting value.
            sOperName = string.Empty;
            errMsg = string.Empty;
            return VIPCommand.Login(sOperId, sBranchNo, sPassword, sKey, out sOperName, out errMsg);
        }

        /// <summary>
        /// Forwards raw query text and sKey to VIPVariantCommand.GetData with no key check in this
        /// method; the error comes back through the out Error.
        /// </summary>
        [WebMethod(Description = "执行查询SQL语句")]
        public string GetData(String aSQL, out String Error, string sKey)
        {
            return VIPVariantCommand.GetData(aSQL, out Error, sKey);
        }

        /// <summary>
        /// Paged query: the int result, sMsg and sData all come from VIPVariantCommand.GetVipData,
        /// and sKey is handed over without being checked here.
        /// </summary>
        [WebMethod(Description = "执行查询SQL语句(用于分页)")]
        public int GetVipData(string sSqlRow, string sqlData, out string sMsg, out string sData, string sKey)
        {
            return VIPVariantCommand.GetVipData(sSqlRow, sqlData, out sMsg, out sData, sKey);
        }

        /// <summary>
        /// Finds members by a caller-supplied sWhere string instead of a card number or phone.
        /// </summary>
        [WebMethod]
        public bool VipOtherToVipInfo(string sKey, string sWhere, ref string vipData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipOtherToVipInfo(sWhere, ref vipData, ref errMsg);
        }
        /// <summary>
        /// Same four partial-match filters as VipSearchData, plus sWhere, routed to the
        /// VipSearchData overload that takes it.
        /// </summary>
        [WebMethod]
        public bool VipOtherSearchData(string sKey, string likeVip, string likeName, string likeTel, string likeBirth,string sWhere, ref string vipData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipSearchData(likeVip, likeName, likeTel, likeBirth, sWhere, ref vipData, ref errMsg);
        }

        /// <summary>
        /// Returns nine member fields as separate ref strings, including numeric balances and
        /// points, rather than one serialized record.
        /// </summary>
        [WebMethod(Description = "获取会员档案")]
        public bool GetVipInfoForDelphi(string sKey, string vipNo, ref string vipType, ref string isIntegral, ref string isSaving, ref string isDiscount, ref string phone, ref string spareAmt, ref string spareCash, ref string integral, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return GalteVoCommand.GetVipInfoForDelphi(vipNo, ref vipType, ref isIntegral, ref isSaving, ref isDiscount, ref phone, ref spareAmt, ref spareCash, ref integral, ref errMsg);
        }

        /// <summary>
        /// Sale entry where every value, including price, points and date, arrives as a string and
        /// is forwarded to GalteVoCommand unparsed.
        /// </summary>
        [WebMethod(Description = "销售")]
        public bool VipSaleSheetForDelphi(string sKey, string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1,
                string branch_no, string oper_id, string sheet_no, string vip_no, string sale_price, string sale_integral, string oper_date, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return GalteVoCommand.VipSaleSheetForDelphi(flow_type, flow_settle, flow_response, terminal_no, shop_id, other1,
                 branch_no, oper_id, sheet_no, vip_no, sale_price, sale_integral, oper_date, ref errMsg);
        }

        /// <summary>
        /// Return counterpart of VipSaleSheetForDelphi, with refund amount and points also passed
        /// as strings.
        /// </summary>
        [WebMethod(Description = "退货")]
        public bool VipCancelSheetForDelphi(string sKey, string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1,
        string branch_no, string oper_id, string sheet_no, string vip_no, string sale_integral, string vip_refund, string oper_date, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return GalteVoCommand.VipCancelSheetForDelphi(flow_type, flow_settle, flow_response, terminal_no, shop_id, other1,
                 branch_no, oper_id, sheet_no, vip_no, sale_integral, vip_refund, oper_date, ref errMsg);
        }
        /// <summary>
        /// Adds a member with initial stored value, points and savings figures; whether the card
        /// already exists is decided inside VIPCommand.AddVipInfo.
        /// </summary>
        [WebMethod(Description = "判断会员是否存在之后增加会员")]
        public bool AddVipInfo(string sKey, string sCardId, string sCardType, double dViptax, string sOperId, string sIsSaving, double dSpareCash, string sIsIntegral, double dVipIntegral, double dVipSave, string sPublishBranch, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.AddVipInfo(sCardId, sCardType, dViptax, sOperId, sIsSaving, dSpareCash, sIsIntegral, dVipIntegral, dVipSave, sPublishBranch, ref errMsg);
        }

        /// <summary>
        /// 获取CRM礼券信息
        /// </summary>
        [WebMethod]
        public bool GetStampFromNo(string sKey, string sNo, ref string sData, ref string sErr)
        {
            // This group reports errors through sErr instead of errMsg, and each VIPPosStamp call
            // also receives sKey.
            if (!VIPCommand.Check(sKey, ref sErr))
            {
                return false;
            }
            return VIPPosStamp.GetStampFromNo(sKey, sNo, ref sData, ref sErr);
        }

        /// <summary>
        /// 获取CRM礼券信息
        /// </summary>
        [WebMethod]
        public bool GetStampFromWhere(string sKey, string sWhere, ref string sData, ref string sErr)
        {
            // Same as GetStampFromNo but selected by a caller-supplied sWhere string.
            if (!VIPCommand.Check(sKey, ref sErr))
            {
                return false;
            }
            return VIPPosStamp.GetStampFromWhere(sKey, sWhere, ref sData, ref sErr);
        }

        /// <summary>
        /// 修改CRM礼券发行信息
        /// </summary>
        [WebMethod]
        public bool UpdateStampPub(string sKey, string sNo, string sCardStatus,string sPubBranch,string dtPubDate,string sOperid, ref string sErr)
        {
            // Status, branch and issue date are all strings forwarded to VIPPosStamp without
            // parsing.
            if (!VIPCommand.Check(sKey, ref sErr))
            {
                return false;
            }
            return VIPPosStamp.UpdateStampPub(sKey, sNo, sCardStatus, sPubBranch, dtPubDate, sOperid, ref sErr);
        }


        /// <summary>
        /// Calls the VIPPosStamp.UpdateStampPub overload that takes the extra other3 value.
        /// </summary>
        [WebMethod]
        public bool UpdateStampPubNew(string sKey, string sNo, string sCardStatus, string sPubBranch, string dtPubDate, string sOperid,string other3, ref string sErr)
        {
            if (!VIPCommand.Check(sKey, ref sErr))
            {
                return false;
            }
            return VIPPosStamp.UpdateStampPub(sKey, sNo, sCardStatus, sPubBranch, dtPubDate, sOperid,other3, ref sErr);
        }

        /// <summary>
        /// 修改CRM礼券销售信息
        /// </summary>
        [WebMethod]
        public bool UpdateStampSale(string sKey, string sNo, string sSaleNo, string dtSaleDate, string sMemo, string sCardStatus, ref string sErr)
        {
            // In the forwarded call sCardStatus is passed before sMemo, the reverse of this
            // method's own parameter order.
            if (!VIPCommand.Check(sKey, ref sErr))
            {
                return false;
            }
            return VIPPosStamp.UpdateStampSale(sKey, sNo, sSaleNo, dtSaleDate, sCardStatus, sMemo, ref sErr);
        }

        /// <summary>
        /// 修改CRM礼券作废信息
        /// </summary>
        [WebMethod]
        public bool UpdateStampCancel(string sKey, string sNo, string sOperid, string sCancelDate, string sBranch, ref string sErr)
        {
            // Cancellation details including the date are strings forwarded unchanged.
            if (!VIPCommand.Check(sKey, ref sErr))
            {
                return false;
            }
            return VIPPosStamp.UpdateStampCancel(sKey, sNo, sOperid, sCancelDate, sBranch, ref sErr);
        }

        /// <summary>
        /// 修改礼券有效期
        /// </summary>
        [WebMethod]
        public bool UpdateStampValid(string sKey, string sNo, string sStartDate, string sEndDate, ref string sErr)
        {
            // Start and end dates are strings; comparing or parsing them is left to VIPPosStamp.
            if (!VIPCommand.Check(sKey, ref sErr))
            {
                return false;
            }
            return VIPPosStamp.UpdateStampValid(sKey, sNo, sStartDate, sEndDate,ref sErr);
        }
        #region 次数卡相关
        /// <summary>
        /// 次数卡充值
        /// </summary>
        /// <param name="card_id">会员卡号</param>
        /// <param name="proj_no">项目编号</param>
        /// <param name="sale_money">充值金额</param>
        /// <param name="data">预计消费时间</param>
        /// <param name="today">充值时间</param>
        /// <param name="oper_id">操作员</param>
        /// <param name="memo">备注</param>
        [WebMethod(Description = "会员次数充值")]
        public bool VIPPOSNumFull(string sKey, string card_id, string proj_no, string sale_money, string data, string today, string oper_id, string memo, ref string sErr)
        {
            // Count-card top-up; all values, including sale_money and both dates, are strings
            // passed to VIPPosStamp.
            if (!VIPCommand.Check(sKey, ref sErr))
            {
                return false;
            }
            return VIPPosStamp.VIPPOSNumFull(card_id, proj_no, sale_money, data, today, oper_id, memo, ref sErr);
        }
        /// <summary>
        /// 次数卡消费
        /// </summary>
        [WebMethod(Description = "会员次数消费")]
        public bool VIPPOSNumSale(string sKey, string card_id, string flow_no, string data, string today, string memo, ref string sErr)
        {
            // Count-card use, identified by card_id and flow_no, with dates as strings.
            if (!VIPCommand.Check(sKey, ref sErr))
            {
                return false;
            }
            return VIPPosStamp.VIPPOSNumSale(card_id, flow_no, data, today, memo, ref sErr);
        }
        #endregion
        #region 异地存货
        /// <summary>
        /// In this region sKey is the last parameter and errMsg comes before it; SOAP binds by
        /// name, so clients must send the names exactly as declared.
        /// </summary>
        [WebMethod(Description = "异地存货存货")]
        public bool InsPOSPauseItem(string sStoreMaster, string sPauseItem, string pauseType, string sStoreDetail, ref string errMsg,string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.InsPOSPauseItem(sStoreMaster, sPauseItem, pauseType, sStoreDetail, ref errMsg);
        }
        /// <summary>
        /// Passes SYSVER.VIP to select the variant of GetPOSPauseItem.
        /// </summary>
        [WebMethod(Description = "异地存货取货")]
        public bool GetPOSPauseItem(string vipNo, string branchNo, ref string sData, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetPOSPauseItem(SYSVER.VIP, vipNo, branchNo, ref sData, ref errMsg);
        }
        /// <summary>
        /// Identical to GetPOSPauseItem except that SYSVER.CM is passed.
        /// </summary>
        [WebMethod]
        public bool GetPOSPauseItem_CM(string vipNo, string branchNo, ref string sData, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetPOSPauseItem(SYSVER.CM, vipNo, branchNo, ref sData, ref errMsg);
        }
        /// <summary>
        /// Per-sheet query using SYSVER.VIP.
        /// </summary>
        [WebMethod]
        public bool GetPOSPauseItemSheet(string vipNo, string sheetNo, string branchNo, ref string sData, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetPOSPauseItemSheet(SYSVER.VIP, vipNo, sheetNo, branchNo, ref sData, ref errMsg);
        }
        /// <summary>
        /// Per-sheet query using SYSVER.CM, otherwise identical to GetPOSPauseItemSheet.
        /// </summary>
        [WebMethod]
        public bool GetPOSPauseItemSheet_CM(string vipNo, string sheetNo, string branchNo, ref string sData, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetPOSPauseItemSheet(SYSVER.CM, vipNo, sheetNo, branchNo, ref sData, ref errMsg);
        }
        /// <summary>
        /// Quantity query using SYSVER.VIP.
        /// </summary>
        [WebMethod]
        public bool GetPOSPauseItemQty(string vipNo, string branchNo, ref string sData, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetPOSPauseItemQty(SYSVER.VIP, vipNo,branchNo, ref sData, ref errMsg);
        }
        /// <summary>
        /// Quantity query using SYSVER.CM.
        /// </summary>
        [WebMethod]
        public bool GetPOSPauseItemQty_CM(string vipNo, string branchNo, ref string sData, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetPOSPauseItemQty(SYSVER.CM, vipNo,branchNo, ref sData, ref errMsg);
        }
        [WebMethod]
        public bool GetVipPauseDetail(string strWhere, out string strData, ref string errMsg, string sKey)
        {
            // strData is out, so it must be assigned before the early return on a failed check;
            // the client then receives an empty string.
            strData = string.Empty;
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetVipPauseDetail(strWhere, out strData, ref errMsg);
        }

        /// <summary>
        /// Same out-assignment pattern as GetVipPauseDetail, forwarding strWhere to a different
        /// VIPVariantCommand query.
        /// </summary>
        [WebMethod]
        public bool GetVipPauseTotalItem(string strWhere, out string strData, ref string errMsg, string sKey)
        {
            strData = string.Empty;
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetVipPauseTotalItem(strWhere, out strData, ref errMsg);
        }

        /// <summary>
        /// Same pattern again, forwarding strWhere to the per-member total query.
        /// </summary>
        [WebMethod]
        public bool GetVipPauseTotalVipItem(string strWhere, out string strData, ref string errMsg, string sKey)
        {
            strData = string.Empty;
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetVipPauseTotalVipItem(strWhere, out strData, ref errMsg);
        }

        /// <summary>
        /// Returns a sheet number through the ref posSheetNo.
        /// </summary>
        [WebMethod]
        public bool GetPOSPauseItemMaxSheet(string sheetNo, ref string posSheetNo, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetPOSPauseItemMaxSheet(sheetNo, ref posSheetNo, ref errMsg);
        }

        [WebMethod]
        public bool GetPOSPauseItemIOftemAmt(string sheetNo, out string strData, ref string errMsg, string sKey)
        {
            // Assigned up front so the out parameter is set on the failed-check path.
            strData = string.Empty;
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetPOSPauseItemIOftemAmt(sheetNo, out strData, ref errMsg);
        }

        /// <summary>
        /// oper_qty is ref and comes back from VIPVariantCommand; operDate stays a string.
        /// </summary>
        [WebMethod]
        public bool GetPOSPauseItemAmt(string sheetNo, string itemNo, ref double oper_qty, string operDate, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetPOSPauseItemAmt(sheetNo, itemNo, ref oper_qty, operDate, ref errMsg);
        }
        #endregion
        [WebMethod]
        public bool GetSheetNo(string sheet_id, ref string errMsg, out string sheetNo, string sKey)
        {
            // Assigned before the check because a rejected key returns without calling GetSheetNo.
            sheetNo = string.Empty;
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetSheetNo(sheet_id, ref errMsg, out sheetNo);
        }
        [WebMethod]
        public bool GetVipInfoForCust(string sKey, string likeVip, string likeBranchNo, string likeName, string likeTel, string likeBirth, string likeMemo, string passId, string custPy, string custName, out string vipInfos, out string errMsg)
        {
            // errMsg is out here but is passed by ref to Check, and a ref argument must be
            // definitely assigned first, so it is set before the call.
            errMsg = string.Empty;
            vipInfos = string.Empty;
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            // The filters are forwarded to VIPVariantCommand.GetVipInfoForCust, which produces
            // vipInfos and errMsg.
            return VIPVariantCommand.GetVipInfoForCust( likeVip,  likeName,  likeBranchNo,  likeTel, likeBirth,  likeMemo,  passId,  custPy,  custName, out vipInfos, out errMsg);
        }
        [WebMethod]
        public bool GetVipCustInfo(string sKey, string vipId, out string custInfos, out string errMsg)
        {
            // Same pre-assignment of both out values as GetVipInfoForCust, for the same ref and
            // early-return reasons.
            errMsg = string.Empty;
            custInfos = string.Empty;
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetVipCustInfo(vipId, out custInfos, out errMsg);
        }
        /// <summary>
        /// Returns a points rate for the card at branchNo through the ref integralRate.
        /// </summary>
        [WebMethod]
        public bool GetVipChildRate(string cardId, string branchNo, ref string errMsg, ref double integralRate, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetVipChildRate(cardId,  branchNo,  ref errMsg,  ref integralRate);
        }
        /// <summary>
        /// Returns a rate for groupNo at branchNo through the ref klRate.
        /// </summary>
        [WebMethod]
        public bool GetvipGroupRate(string groupNo, string branchNo, ref string errMsg, ref double klRate, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPVariantCommand.GetvipGroupRate(groupNo, branchNo, ref errMsg, ref klRate);
        }
        /// <summary>
        /// Returns a rounding setting from the server in the ref sRound.
        /// </summary>
        [WebMethod]
        public bool GetVipServerRound(string sKey, ref string sRound, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetVipServerRound(ref sRound, ref errMsg);
        }
        /// <summary>
        /// iOperType is the only int in this service's signatures; its values are interpreted by
        /// VIPCommand.AddVipChangeamt.
        /// </summary>
        [WebMethod]
        public bool AddVipChangeamt(string sKey, string sbranchNo, string sVipNo, int iOperType, double dAmt, string sShseetNo, string sMemo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.AddVipChangeamt(sbranchNo, sVipNo, iOperType, dAmt, sShseetNo, sMemo, ref errMsg);
        }
        /// <summary>
        /// The balance comes back in dSpareAmt, declared before sVipNo in this signature.
        /// </summary>
        [WebMethod]
        public bool GetVipChangeamt(string sKey, ref double dSpareAmt, string sVipNo, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.GetVipChangeamt(sVipNo, ref dSpareAmt, ref errMsg);
        }
        #region 表体内容变动
        /// <summary>
        /// Adds one stamp flow row; dOperDate is a string despite its prefix.
        /// </summary>
        [WebMethod]
        public bool AddPosStampFlow(string sBranchNo, string sFlowNo, string sOperId, string sOperType, double dOperQty, string sItemNo, string dOperDate, string sMemo, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.AddPosStampFlow(sBranchNo, sFlowNo, sOperId, sOperType, dOperQty, sItemNo, dOperDate, sMemo, ref errMsg);
        }
        #endregion

        #region 审核之后固定业务2014
        /// <summary>
        /// Web-shop order confirmation; from here on sKey is the last parameter.
        /// </summary>
        [WebMethod]
        public bool SetWshopTOrderConfirm(string sOrder, ref string errMsg, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.SetWshopTOrderConfirm(sOrder, ref errMsg);
        }

        /// <summary>
        /// errMsg sits between the order and the fee here, and the call to VIPCommand keeps that
        /// order.
        /// </summary>
        [WebMethod]
        public bool SetWshopTOrderSender(string sOrder, ref string errMsg, double dExpressFee,string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.SetWshopTOrderSender(sOrder, ref errMsg, dExpressFee);
        }

        /// <summary>
        /// Records a payment of dPayAmt against sId.
        /// </summary>
        [WebMethod]
        public bool SetWshopTPayment(string sId, ref string errMsg,double dPayAmt, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.SetWshopTPayment(sId, ref errMsg, dPayAmt);
        }

        /// <summary>
        /// Sets member points for the web shop through VIPCommand.SetWshopVipIntegral.
        /// </summary>
        [WebMethod]
        public bool SetWshopVipIntegral(string sVipNo, ref string errMsg, double dIntegral, string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.SetWshopVipIntegral(sVipNo, ref errMsg, dIntegral);
        }

        /// <summary>
        /// Forwards eight values for the sheet; every date is a string.
        /// </summary>
        [WebMethod]
        public bool rpTSupcustFy(string sheet_no, string pay_type, string pay_date, string old_no, string oper_id, string oper_date, string branch_no, double kk_cash, string sKey, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.rpTSupcustFy(sheet_no, pay_type, pay_date, old_no, oper_id, oper_date, branch_no, kk_cash, ref errMsg);
        }

        /// <summary>
        /// Updates an order with real_amount, which is forwarded as the first argument.
        /// </summary>
        [WebMethod]
        public bool SetwshopTOrder(double real_amount, string orderNo, ref string errMsg,string sKey)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.SetwshopTOrder(real_amount, orderNo, ref errMsg);
        }
        #endregion
        /// <summary>
        /// Passes the whole sqlstrs string to VIPCommand.ExecuteSqls once the key check passes.
        /// </summary>
        [WebMethod]
        public bool ExecuteSqls(string  sqlstrs, string sKey, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.ExecuteSqls(sqlstrs, ref errMsg);
        }

        [WebMethod]
        public string GetSrvDate()
        {
           // Uses server local time, not UTC, formatted with a four-digit year, a 24-hour clock
           // and three-digit milliseconds.
           return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }

        /// <summary>
        /// No key check; returns whatever VIPCommand.GetCustPrice builds for custId and custName.
        /// </summary>
        [WebMethod]
        public string GetCustPrice(string custId,string custName)
        {
            return VIPCommand.GetCustPrice(custId,custName);
        }

        /// <summary>
        /// Batch payment upload handled by VIPBathCmd, like VipLocalUpData.
        /// </summary>
        [WebMethod(Description = "批量上传支付信息")]
        public bool VipLocalUpPay(string sKey, string strData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPBathCmd.VipLocalUpPay(strData, ref errMsg);
        }

        /// <summary>
        /// sKey is forwarded to the command along with the stamp details, and the amount applied
        /// comes back in factAmt.
        /// </summary>
        [WebMethod(Description = "总部礼券支付")]
        public bool VipUseStamp(string sKey, string branchNo, string sUserId, string stampNo, string stampStatus, string settleNo, string accountNo, string stampchk, ref double factAmt, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return VIPCommand.VipUseStamp(sKey, branchNo, sUserId, stampNo, stampStatus, settleNo, accountNo, stampchk, ref factAmt, ref errMsg);
        }

        [WebMethod]
        public void SayHell()
        {
            // A new VIPAdCommand is created per call and only its Test method runs; nothing is
            // returned to the client.
            VIPAdCommand adCommand = new VIPAdCommand();
            adCommand.Test();
        }

        /// <summary>
        /// Runs without a key check and uses the shared vipDataDown instance; tableDescs is ref, so
        /// the client sends an array and receives the one the download object sets.
        /// </summary>
        [WebMethod]
        public bool GetSvrDownTableDescs(ref TableDesc[] tableDescs, string jh, TransType tranType, ref string errMsg)
        {
            return vipDataDown.GetSvrDownTableDescs(ref tableDescs, jh, tranType, ref errMsg);
        }

        /// <summary>
        /// One page of a table per call: iPageIndex and iPageSize choose the slice, isFirstDown is
        /// passed through, and the data returns in the out buffers with status in BizResult.
        /// </summary>
        [WebMethod]
        public MILELOR.V9VIP.DAL.Model.BizResult TransDataDown(out byte[] buffers, string jh, bool isFirstDown, int iPageIndex, int iPageSize, TableDesc tablDesc)
        {
            return vipDataDown.GetSvrDBData(out buffers, jh, isFirstDown, iPageIndex, iPageSize, tablDesc);
        }

        /// <summary>
        /// sJson is handed to DalProCommand.ExecProc unchanged, and its output string comes back in
        /// outData.
        /// </summary>
        [WebMethod]
        public bool ExecProc(string sKey, string sJson, ref string outData, ref string errMsg)
        {
            if (!VIPCommand.Check(sKey, ref errMsg))
            {
                return false;
            }
            return DalProCommand.ExecProc(sJson, ref outData,ref errMsg);
        }
        [WebMethod(Description = "发行会员卡")]
        public bool CreateVip(string sKey, string card_id, string card_type, string vip_mobile, string vip_name, string vip_sex, string vip_sfz, string vip_zip, string vip_email, string vip_birthday, string vip_birthday2, string publish_branch, string oper_id, string vip_pass, string is_integral, double init_integral,
                string is_saving, double init_spare_cash, string vip_addr, ref string errMsg)
        {
            // No key check in this method; sKey is passed into VIPCommand.CreateVip together with
            // the eighteen member fields.
            return VIPCommand.CreateVip(sKey, card_id, card_type, vip_mobile, vip_name, vip_sex, vip_sfz, vip_zip, vip_email, vip_birthday, vip_birthday2, publish_branch, oper_id, vip_pass, is_integral, init_integral,
                is_saving, init_spare_cash, vip_addr, ref errMsg);
        }
    }
}
