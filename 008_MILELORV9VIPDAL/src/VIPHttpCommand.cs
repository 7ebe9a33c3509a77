/*
 * Receives form-posted HTTP requests and answers them, in most cases with JSON. Request reads the
 * "action" form field, lower-cases it, and sends the whole HttpContext to one handler method. Most
 * handlers follow the same steps: read named form fields, convert some of them to numbers, pass
 * sKey to VIPCommand.Check, then call one static method on VIPCommand, VIPVariantCommand,
 * VIPPosStamp, VIPBathCmd or GalteVoCommand. The handler then writes that method's bool and output
 * values through DataUtility.JSON.ToString. Within one request, strErrMsg (or sErrMsg) is passed
 * by ref or out from step to step. An exception that a handler does not catch reaches Request's
 * catch, which writes plain text instead of JSON.
 */
using System;
using System.Text;
using MILELOR.V9VIP.DataUtility;

namespace MILELOR.V9VIP.DAL
{
    /// <summary>
    /// The class declares no fields, so an instance carries nothing from one request to the next.
    /// Each handler gets everything it needs from the HttpContext it is given and writes its own
    /// response body.
    /// </summary>
    public class VIPHttpCommand
    {
        /// <summary>
        /// 执行操作
        /// </summary>
        /// <param name="context"></param>
        public void Request(System.Web.HttpContext context)
        {
            // The try covers dispatch and every handler. An exception from a conversion, a key
            // check, a command call or a DateTime.Parse that the handler does not catch ends in
            // the catch at the bottom. Only VipModifyInfo, and the command call in VipPublishVip,
            // catch exceptions themselves and answer in JSON.
            try
            {
                // The action test comes before the method test. A request that has no action field
                // therefore gets the empty-parameter message whatever its HTTP method is. Both
                // early exits write a JSON object with success false and stop before the switch.
                if (context.Request.Form["action"] == null)
                {
                    context.Response.Write(
                    DataUtility.JSON.ToString(new { success = false, errInfo = "请求参数为空" })
                    );
                    return;
                }
                else if (context.Request.HttpMethod.ToUpper() != "POST")
                {
                    // This branch runs only when action is present and the method is not POST.
                    // ToUpper lets "post" or "Post" pass as well as "POST".
                    context.Response.Write(
                    DataUtility.JSON.ToString(new { success = false, errInfo = "请求方式错误" })
                    );
                    return;
                }

                // ToLower makes action names case-insensitive, so "GetVipInfo" and "GETVIPINFO"
                // both match case "getvipinfo". Each case passes the same context on and then
                // breaks, so exactly one handler writes the response. A new action needs its case
                // label in lower case, or it can never match.
                switch (context.Request.Form["action"].ToLower())
                {
                    #region 会员基础操作

                    // Cases in this region go to handlers that all check sKey first. Most of them
                    // answer with success, errInfo and at most one or two result values.
                    case "getvipinfo":
                        GetVipInfo(context);
                        break;
                    case "getviptypeinfo":
                        GetVipTypeInfo(context);
                        break;
                    case "vipcanintegral":
                        VipCanIntegral(context);
                        break;
                    case "vipcanspare":
                        VipCanSpare(context);
                        break;
                    case "vipcanzk":
                        VipCanZK(context);
                        break;
                    case "vipcanuse":
                        VipCanUse(context);
                        break;
                    case "vipdeleteorder":
                        VipDeleteOrder(context);
                        break;
                    case "vipdownvipinfo":
                        VipDownVipInfo(context);
                        break;
                    case "vipdownviptypeinfo":
                        VipDownVipTypeInfo(context);
                        break;
                    case "vipexiststel":
                        VipExistsTel(context);
                        break;
                    case "vipgetintegralitem":
                        VipGetIntegralItem(context);
                        break;
                    case "vipgetnopayamt":
                        VipGetNoPayAmt(context);
                        break;
                    case "vipviptyperetudata":
                        VipVipTypeRetuData(context);
                        break;
                    case "vipintegraladddec":
                        VipIntegralAddDec(context);
                        break;
                    case "vipintegraladddecnew":
                        VipIntegralAddDecNew(context);
                        break;
                    case "vipintegraltoretuamt":
                        VipIntegralToRetuAmt(context);
                        break;
                    case "vipintegraltostamp":
                        VipIntegralToStamp(context);
                        break;
                    case "vipintegralgoto":
                        VipIntegralGoTo(context);
                        break;
                    case "vipnopaysale":
                        VipNoPaySale(context);
                        break;
                    case "vipdeletesalesheet":
                        VipDeleteSaleSheet(context);
                        break;
                    case "vipsaleretsheet":
                        VipSaleRetSheet(context);
                        break;
                    case "vipsearchdata":
                        VipSearchData(context);
                        break;
                    case "vipmodifyinfo":
                        VipModifyInfo(context);
                        break;
                    case "vipchangepass":
                        VipChangePass(context);
                        break;
                    case "vipgetconstamt":
                        VipGetConstAmt(context);
                        break;
                    case "vipgetsparecash":
                        VipGetSpareCash(context);
                        break;
                    case "vipgetvipintegral":
                        VipGetVipIntegral(context);
                        break;
                    case "vipteltovipinfo":
                        VipTelToVipInfo(context);
                        break;
                    case "vipgetsheetintegral":
                        VipGetSheetIntegral(context);
                        break;
                    // The "_pb125" action and the plain "vipgetfromtointegral" action reach two
                    // handlers whose bodies make the same VIPCommand call with the same arguments,
                    // so a client gets the same result from either name. The pay, sale, cancel and
                    // use-return-amount pairs below behave the same way.
                    case "vipgetfromtointegral_pb125":
                        VipGetFromToIntegral_PB125(context);
                        break;
                    case "vipgetfromtointegral":
                        VipGetFromToIntegral(context);
                        break;
                    case "vippublishvip":
                        VipPublishVip(context);
                        break;
                    case "vipgetvipretuamt":
                        VipGetVipRetuAmt(context);
                        break;
                    case "vipupleveltip":
                        VipUpLevelTip(context);
                        break;
                    case "vipusereturnamt_pb125":
                        VipUseReturnAmt_PB125(context);
                        break;
                    case "vipusereturnamt":
                        VipUseReturnAmt(context);
                        break;
                    case "vipfullamt":
                        VipFullAmt(context);
                        break;
                    case "vipfullamtpayway":
                        VipFullAmtPayWay(context);
                        break;
                    case "vipfullamtmemo":
                        VipFullAmtMemo(context);
                        break;
                    case "vipfullamtsaleman":
                        VipFullAmtSaleMan(context);
                        break;
                    case "viporderpay":
                        VipOrderPay(context);
                        break;
                    case "vippaysheet_pb125":
                        VipPaySheet_PB125(context);
                        break;
                    case "vippaysheet":
                        VipPaySheet(context);
                        break;
                    case "vipsalesheet_pb125":
                        VipSaleSheet_PB125(context);
                        break;
                    case "vipsalesheet":
                        VipSaleSheet(context);
                        break;
                    case "vipcancelsheet_pb125":
                        VipCancelSheet_PB125(context);
                        break;
                    case "vipcancelsheet":
                        VipCancelSheet(context);
                        break;
                    case "viplocalupdata":
                        VipLocalUpData(context);
                        break;
                    case "vippossysparm":
                        VipposSysParm(context);
                        break;

                    #endregion

                    #region 图片管理相关

                    // The three image actions exchange image bytes as text: GetImage turns bytes
                    // into a UTF-8 string, and UploadImage turns the posted string back into bytes
                    // with UTF-8.
                    case "getimageinfo":
                        GetImageInfo(context);
                        break;
                    case "getimage":
                        GetImage(context);
                        break;
                    case "uploadimage":
                        UploadImage(context);
                        break;

                    #endregion

                    #region 其他接口

                    // This region mixes handlers that call VIPCommand, VIPVariantCommand,
                    // VIPPosStamp, VIPBathCmd and GalteVoCommand. A few of its actions skip the
                    // key check entirely: testsoap, getpdasysver and getsrvdate.
                    case "testconnetion":
                        TestConnetion(context);
                        break;
                    case "addvipflow":
                        AddVipFlow(context);
                        break;
                    case "vipsheetluck":
                        VipSheetluck(context);
                        break;
                    case "setviplucklockamt":
                        SetVipluckLockAmt(context);
                        break;
                    case "getvipcardid":
                        GetVipCardId(context);
                        break;
                    case "getpdasysver":
                        GetPdaSysVer(context);
                        break;
                    case "login":
                        Login(context);
                        break;
                    case "getdata":
                        GetData(context);
                        break;
                    case "getvipdata":
                        GetVipData(context);
                        break;
                    case "vipothertovipinfo":
                        VipOtherToVipInfo(context);
                        break;
                    case "vipothersearchdata":
                        VipOtherSearchData(context);
                        break;
                    // TestSoap is one of the handlers that never calls VIPCommand.Check, so any
                    // caller that can post an action reaches it.
                    case "testsoap":
                        TestSoap(context);
                        break;
                    // The three "fordelphi" handlers take form keys in snake_case, such as vip_no
                    // and branch_no, instead of the camelCase keys used by most other handlers.
                    // GetVipInfoForDelphi reports its outcome under "result" rather than
                    // "success".
                    case "getvipinfofordelphi":
                        GetVipInfoForDelphi(context);
                        break;
                    case "vipsalesheetfordelphi":
                        VipSaleSheetForDelphi(context);
                        break;
                    case "vipcancelsheetfordelphi":
                        VipCancelSheetForDelphi(context);
                        break;
                    case "addvipinfo":
                        AddVipInfo(context);
                        break;
                    case "getstampfromno":
                        GetStampFromNo(context);
                        break;
                    case "getstampfromwhere":
                        GetStampFromWhere(context);
                        break;
                    case "updatestamppub":
                        UpdateStampPub(context);
                        break;
                    case "updatestampsale":
                        UpdateStampSale(context);
                        break;
                    case "updatestampcancel":
                        UpdateStampCancel(context);
                        break;
                    case "updatestampvalid":
                        UpdateStampValid(context);
                        break;
                    case "vipposnumfull":
                        VIPPOSNumFull(context);
                        break;
                    case "vipposnumsale":
                        VIPPOSNumSale(context);
                        break;
                    case "inspospauseitem":
                        InsPOSPauseItem(context);
                        break;
                    case "getpospauseitem":
                        GetPOSPauseItem(context);
                        break;
                    // Each "_cm" action differs from the matching plain action only in the SYSVER
                    // value its handler passes: SYSVER.CM instead of SYSVER.NC120.
                    case "getpospauseitem_cm":
                        GetPOSPauseItem_CM(context);
                        break;
                    case "getpospauseitemsheet":
                        GetPOSPauseItemSheet(context);
                        break;
                    case "getpospauseitemsheet_cm":
                        GetPOSPauseItemSheet_CM(context);
                        break;
                    case "getpospauseitemqty":
                        GetPOSPauseItemQty(context);
                        break;
                    case "getpospauseitemqty_cm":
                        GetPOSPauseItemQty_CM(context);
                        break;
                    case "getvippausedetail":
                        GetVipPauseDetail(context);
                        break;
                    case "getvippausetotalitem":
                        GetVipPauseTotalItem(context);
                        break;
                    case "getvippausetotalvipitem":
                        GetVipPauseTotalVipItem(context);
                        break;
                    case "getpospauseitemmaxsheet":
                        GetPOSPauseItemMaxSheet(context);
                        break;
                    case "getpospauseitemioftemamt":
                        GetPOSPauseItemIOftemAmt(context);
                        break;
                    case "getpospauseitemamt":
                        GetPOSPauseItemAmt(context);
                        break;
                    case "getsheetno":
                        GetSheetNo(context);
                        break;
                    case "getvipinfoforcust":
                        GetVipInfoForCust(context);
                        break;
                    case "getvipcustinfo":
                        GetVipCustInfo(context);
                        break;
                    case "getvipchildrate":
                        GetVipChildRate(context);
                        break;
                    case "getvipgrouprate":
                        GetvipGroupRate(context);
                        break;
                    case "getvipserverround":
                        GetVipServerRound(context);
                        break;
                    case "addvipchangeamt":
                        AddVipChangeamt(context);
                        break;
                    case "getvipchangeamt":
                        GetVipChangeamt(context);
                        break;
                    case "addposstampflow":
                        AddPosStampFlow(context);
                        break;
                    case "setwshoptorderconfirm":
                        SetWshopTOrderConfirm(context);
                        break;
                    case "setwshoptordersender":
                        SetWshopTOrderSender(context);
                        break;
                    case "setwshoptpayment":
                        SetWshopTPayment(context);
                        break;
                    case "setwshopvipintegral":
                        SetWshopVipIntegral(context);
                        break;
                    case "rptsupcustfy":
                        rpTSupcustFy(context);
                        break;
                    case "setwshoptorder":
                        SetwshopTOrder(context);
                        break;
                    case "executesqls":
                        ExecuteSqls(context);
                        break;
                    // GetSrvDate writes bare text with no key check, so its body is not JSON.
                    case "getsrvdate":
                        GetSrvDate(context);
                        break;
                    case "getcustprice":
                        GetCustPrice(context);
                        break;
                    case "viplocaluppay":
                        VipLocalUpPay(context);
                        break;
                    case "vipusestamp":
                        VipUseStamp(context);
                        break;
                    #endregion

                    // An unknown action gets plain text, not JSON. A client that always parses the
                    // body as JSON has to allow for this case and for the catch below.
                    default:
                        context.Response.Write("请求参数错误!");
                        break;
                }
            }
            catch (Exception e)
            {
                // The exception text is appended to a fixed prefix and written as plain text. For
                // example, a saleDate of "abc" makes DateTime.Parse throw a FormatException, and
                // its message ends up here.
                context.Response.Write("请求参数错误,错误信息：" + e.Message);
            }
        }

        public static VIPHttpCommand CreateAdInstance
        {
            // Each read of the property builds a new instance. Since the class holds no state, it
            // makes no difference whether callers share one instance or take a new one each time.
            get { return new VIPHttpCommand(); }
        }

        #region 会员基础操作
        /// <summary>
        /// 获取会员资料
        /// </summary>
        /// <param name="context"></param>
        public void GetVipInfo(System.Web.HttpContext context)
        {
            // This is the pattern most handlers below follow. strErrMsg and iResult start empty.
            // The key check and the command both take strErrMsg by ref, so errInfo reports
            // whatever the last of them left there. The command fills iResult by ref, and both go
            // back together with the command's bool.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            String sKey = context.Request.Form["sKey"];
            String sVipNo = context.Request.Form["vipNo"];

            // Check runs before any VIPCommand data call. On a false return the response carries
            // only success false and errInfo. Fields such as iResult are left out entirely, not
            // sent empty.
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // sVipNo goes to the command exactly as the form gave it. A missing "vipNo" field
            // comes back from Request.Form as null and is passed on as null.
            bool bResult = VIPCommand.GetVipInfo(sVipNo, ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 获取会员类型数据
        /// </summary>
        /// <param name="context"></param>
        public void GetVipTypeInfo(System.Web.HttpContext context)
        {
            // Same flow as GetVipInfo: one member number goes in, and one result string comes back
            // as iResult.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            String sKey = context.Request.Form["sKey"];
            String sVipNo = context.Request.Form["vipNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.GetVipTypeInfo(sVipNo, ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员是否可积分
        /// </summary>
        /// <param name="context"></param>
        public void VipCanIntegral(System.Web.HttpContext context)
        {
            // The answer here is the bool itself; no data value comes back. Branch and member
            // number are read in the order vipNo then branchNo, but the call takes branchNo first.
            string strErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipCanIntegral(sBranchNo, sVipNo, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员是否可用备用金
        /// </summary>
        /// <param name="context"></param>
        public void VipCanSpare(System.Web.HttpContext context)
        {
            // Same shape as VipCanIntegral: the command decides from branch and member number, and
            // success carries the yes or no answer.
            string strErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipCanSpare(sBranchNo, sVipNo, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员是否可折扣
        /// </summary>
        /// <param name="context"></param>
        public void VipCanZK(System.Web.HttpContext context)
        {
            // Same shape as VipCanIntegral, with the decision made by VipCanZK.
            string strErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipCanZK(sBranchNo, sVipNo, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员是否有效
        /// </summary>
        /// <param name="context"></param>
        public void VipCanUse(System.Web.HttpContext context)
        {
            // Same shape as VipCanIntegral. The success flag alone tells the client whether the
            // command accepted the member at this branch.
            string strErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipCanUse(sBranchNo, sVipNo, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 删除会员订货单
        /// </summary>
        /// <param name="context"></param>
        public void VipDeleteOrder(System.Web.HttpContext context)
        {
            // The user id comes from the key "sUserid" and the sheet from "sSheetNo". These
            // spellings differ from the "sUserId" and "sheetNo" keys used by the sale and pay
            // handlers, so a client has to send exactly these names.
            string strErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserId = context.Request.Form["sUserid"];
            string sSheetNo = context.Request.Form["sSheetNo"];
            // sheetAmt is converted before the key check. The same strErrMsg variable goes by ref
            // to the conversion call, then to Check, then to the command, so all three can write
            // to one message that errInfo finally reports.
            double sheetAmt = Tl.Todouble(context.Request.Form["sheetAmt"], ref strErrMsg);
            string sMemo = context.Request.Form["sMemo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The arguments go in the order branch, user, sheet, member, amount, memo, which is
            // not the order the fields were read in. Reordering them needs care because several
            // are plain strings that would swap silently.
            bool bResult = VIPCommand.VipDeleteOrder(sBranchNo, sUserId, sSheetNo, sVipNo, sheetAmt, sMemo, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 获取会员NC120会员资料
        /// </summary>
        /// <param name="context"></param>
        public void VipDownVipInfo(System.Web.HttpContext context)
        {
            // maxChange is the only input that reaches VipDownVipInfo. Its converted value selects
            // what the command returns in iResult.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            double maxChange = Tl.Todouble(context.Request.Form["maxChange"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipDownVipInfo(maxChange, ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 获取会员卡类型NC120会员卡类型
        /// </summary>
        /// <param name="context"></param>
        public void VipDownVipTypeInfo(System.Web.HttpContext context)
        {
            // Mirrors VipDownVipInfo but asks for card type data. maxChange is again the only
            // value passed on.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            double maxChange = Tl.Todouble(context.Request.Form["maxChange"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipDownVipTypeInfo(maxChange, ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 判断填写的手机号码是否已存在
        /// </summary>
        /// <param name="context"></param>
        public void VipExistsTel(System.Web.HttpContext context)
        {
            // tel is declared empty and then overwritten by the form value. A missing "tel" field
            // therefore reaches the command as null, not as an empty string.
            string strErrMsg = string.Empty;
            string tel = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            tel = context.Request.Form["tel"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipExistsTel(sVipNo, tel, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员兑换物品
        /// </summary>
        /// <param name="context"></param>
        public void VipGetIntegralItem(System.Web.HttpContext context)
        {
            // Only the branch number limits this lookup. The item data comes back as the iResult
            // string.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sBranchNo = context.Request.Form["branchNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipGetIntegralItem(sBranchNo, ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 查询会员未付金额
        /// </summary>
        /// <param name="context"></param>
        public void VipGetNoPayAmt(System.Web.HttpContext context)
        {
            // noPayAmt starts at 0 and is filled by ref. It is sent as a JSON number under
            // "noPayAmt", and it stays 0 if the command does not write to it.
            string strErrMsg = string.Empty;
            double noPayAmt = 0;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipGetNoPayAmt(sVipNo, ref noPayAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, noPayAmt = noPayAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员升级
        /// </summary>
        /// <param name="context"></param>
        public void VipVipTypeRetuData(System.Web.HttpContext context)
        {
            // This call takes the member type and an integral value, not a member number. The
            // converted vipIntegral is passed in, and the command's answer returns as iResult.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipType = context.Request.Form["vipType"];
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipVipTypeRetuData(sVipType, vipIntegral, ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 积分消费
        /// </summary>
        /// <param name="context"></param>
        public void VipIntegralAddDec(System.Web.HttpContext context)
        {
            // The form reads consAmt before vipIntegral, but the call takes vipIntegral first and
            // consAmt second. Both are doubles, so swapping them would compile and quietly
            // exchange the two amounts.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserid = context.Request.Form["sUserid"];
            string sheetNo = context.Request.Form["sheetNo"];
            double consAmt = Tl.Todouble(context.Request.Form["consAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipIntegralAddDec(sBranchNo, sUserid, sheetNo, sVipNo, vipIntegral, consAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 积分消费 新
        /// </summary>
        /// <param name="context"></param>
        public void VipIntegralAddDecNew(System.Web.HttpContext context)
        {
            // Same argument order as VipIntegralAddDec, with sMemo and money_type added after the
            // two amounts. money_type stays a string.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserid = context.Request.Form["sUserid"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sMemo = context.Request.Form["sMemo"];
            string money_type = context.Request.Form["money_type"];
            double consAmt = Tl.Todouble(context.Request.Form["consAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipIntegralAddDecNew(sBranchNo, sUserid, sheetNo, sVipNo, vipIntegral, consAmt, sMemo, money_type, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 积分消费 增加返券金额
        /// </summary>
        /// <param name="context"></param>
        public void VipIntegralToRetuAmt(System.Web.HttpContext context)
        {
            // retuAmt takes the place that consAmt holds in VipIntegralAddDec, still after
            // vipIntegral in the argument list.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserid = context.Request.Form["sUserid"];
            string sheetNo = context.Request.Form["sheetNo"];
            double retuAmt = Tl.Todouble(context.Request.Form["retuAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipIntegralToRetuAmt(sBranchNo, sUserid, sheetNo, sVipNo, vipIntegral, retuAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 积分消费 增加储值金额
        /// </summary>
        /// <param name="context"></param>
        public void VipIntegralToStamp(System.Web.HttpContext context)
        {
            // curSpareAmt starts at 0 and is filled by ref. It is echoed back as "curSpareAmt", so
            // the client sees 0 if the command leaves it untouched.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserid = context.Request.Form["sUserid"];
            string sheetNo = context.Request.Form["sheetNo"];
            double consAmt = Tl.Todouble(context.Request.Form["consAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);
            double curSpareAmt = 0;

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipIntegralToStamp(sBranchNo, sUserid, sheetNo, sVipNo, vipIntegral, consAmt, ref curSpareAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, curSpareAmt = curSpareAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员卡升级
        /// </summary>
        /// <param name="context"></param>
        public void VipIntegralGoTo(System.Web.HttpContext context)
        {
            // The old card number comes from "oldVipNo" and the new one from "newVipNo". The call
            // receives both, plus the converted vipIntegral.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sOldVipNo = context.Request.Form["oldVipNo"];
            string sNewVipNo = context.Request.Form["newVipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserid = context.Request.Form["sUserid"];
            string sheetNo = context.Request.Form["sheetNo"];
            double consAmt = Tl.Todouble(context.Request.Form["consAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipIntegralGoTo(sBranchNo, sUserid, sheetNo, sOldVipNo, sNewVipNo, vipIntegral, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 删除续费单
        /// </summary>
        /// <param name="context"></param>
        public void VipNoPaySale(System.Web.HttpContext context)
        {
            // payType goes through the same numeric conversion as the amounts and reaches the
            // command as a double, placed just before payAmt.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            double payType = Tl.Todouble(context.Request.Form["payType"], ref strErrMsg);
            string newVipNo = context.Request.Form["newVipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserid = context.Request.Form["sUserid"];
            string sheetNo = context.Request.Form["sheetNo"];
            double payAmt = Tl.Todouble(context.Request.Form["payAmt"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipNoPaySale(sBranchNo, sUserid, sheetNo, sVipNo, payType, payAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 删除单笔交易
        /// </summary>
        /// <param name="context"></param>
        public void VipDeleteSaleSheet(System.Web.HttpContext context)
        {
            // Both "sSheetNo" and "sheetNo" are read, but the command receives sSheetNo.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sSheetNo = context.Request.Form["sSheetNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserid = context.Request.Form["sUserid"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sMemo = context.Request.Form["sMemo"];
            double payAmt = Tl.Todouble(context.Request.Form["payAmt"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipDeleteSaleSheet(sBranchNo, sUserid, sSheetNo, sVipNo, payAmt, sMemo, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 交易退货
        /// </summary>
        /// <param name="context"></param>
        public void VipSaleRetSheet(System.Web.HttpContext context)
        {
            // The three amounts go to the command in the order sheetAmt, payAmt, vipIntegral,
            // followed by the memo. As with the earlier handlers, the sheet passed is the
            // "sSheetNo" field.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sSheetNo = context.Request.Form["sSheetNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserid = context.Request.Form["sUserid"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sMemo = context.Request.Form["sMemo"];
            double sheetAmt = Tl.Todouble(context.Request.Form["sheetAmt"], ref strErrMsg);
            double payAmt = Tl.Todouble(context.Request.Form["payAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipSaleRetSheet(sBranchNo, sUserid, sSheetNo, sVipNo, sheetAmt, payAmt, vipIntegral, sMemo, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 查找会员信息
        /// </summary>
        /// <param name="context"></param>
        public void VipSearchData(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sLikeVip = context.Request.Form["likeVip"];
            string sLikeName = context.Request.Form["likeName"];
            string sLikeTel = context.Request.Form["likeTel"];
            string sLikeBirth = context.Request.Form["likeBirth"];

            // Empty or missing filters are replaced by "%", which matches any text in SQL LIKE
            // syntax. A non-empty phone gets only a leading "%", so "1234" becomes "%1234", while
            // non-empty member, name and birth filters pass through unchanged.
            if (string.IsNullOrEmpty(sLikeVip))
                sLikeVip = "%";
            if (string.IsNullOrEmpty(sLikeName))
                sLikeName = "%";
            if (string.IsNullOrEmpty(sLikeTel))
                sLikeTel = "%";
            else
                sLikeTel = "%" + sLikeTel;
            if (string.IsNullOrEmpty(sLikeBirth))
                sLikeBirth = "%";

            // The filter rewriting above changes only local strings, so running it before the key
            // check has no side effects if the check then fails.
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipSearchData(sLikeVip, sLikeName, sLikeTel, sLikeBirth, ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 修改会员信息
        /// </summary>
        /// <param name="context"></param>
        public void VipModifyInfo(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string ModifyData = context.Request.Form["ModifyData"];

            // This handler catches exceptions itself. A failure in Check, UrlDecode or the command
            // answers with JSON success false and the exception message, not with the plain text
            // that Request's catch writes.
            try
            {
                if (!VIPCommand.Check(sKey, ref strErrMsg))
                {
                    context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                    return;
                }

                // ModifyData is URL-decoded once more here, on top of the decoding ASP.NET already
                // did for the form value. The client therefore has to encode it twice: a literal
                // "+" that survives form decoding would be turned into a space by this call.
                bool bResult = VIPCommand.VipModifyInfo(sVipNo, System.Web.HttpUtility.UrlDecode(ModifyData), ref strErrMsg);

                context.Response.Write(
                    DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
                );
            }
            catch (Exception ex)
            {
                context.Response.Write(
                  DataUtility.JSON.ToString(new { success = false, errInfo = ex.Message })
              );
            }
        }

        /// <summary>
        /// 修改会员密码
        /// </summary>
        /// <param name="context"></param>
        public void VipChangePass(System.Web.HttpContext context)
        {
            // Old and new passwords go to the command exactly as posted. The handler only reports
            // success, with no data back.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string oldPass = context.Request.Form["oldPass"];
            string newPass = context.Request.Form["newPass"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipChangePass(sVipNo, oldPass, newPass, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 获取会员积分支持金额
        /// </summary>
        /// <param name="context"></param>
        public void VipGetConstAmt(System.Web.HttpContext context)
        {
            // curConstAmt starts at 0 and is filled by ref. It returns as the JSON number
            // "curConstAmt".
            string strErrMsg = string.Empty;
            double curConstAmt = 0;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipGetConstAmt(sVipNo, ref curConstAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, curConstAmt = curConstAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 获取会员储值
        /// </summary>
        /// <param name="context"></param>
        public void VipGetSpareCash(System.Web.HttpContext context)
        {
            // sSpareAmt is filled by ref and sent under the key "sSpareAmt", despite the s prefix
            // that other handlers use for strings.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            double sSpareAmt = 0d;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipGetSpareCash(sVipNo, ref sSpareAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sSpareAmt = sSpareAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 获取会员总积分
        /// </summary>
        /// <param name="context"></param>
        public void VipGetVipIntegral(System.Web.HttpContext context)
        {
            // The total comes back by ref as a double and is sent under "sTotalInt".
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            double sTotalInt = 0d;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipGetVipIntegral(sVipNo, ref sTotalInt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sTotalInt = sTotalInt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 按手机号获取会员信息
        /// </summary>
        /// <param name="context"></param>
        public void VipTelToVipInfo(System.Web.HttpContext context)
        {
            // The phone number is the only lookup input. Any member data found returns as the
            // iResult string.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string tel = context.Request.Form["tel"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipTelToVipInfo(tel, ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 获取单笔交易积分
        /// </summary>
        /// <param name="context"></param>
        public void VipGetSheetIntegral(System.Web.HttpContext context)
        {
            // Both sheet number and member number go to the command. The integral for that sheet
            // returns by ref as "sConstInt".
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            double sConstInt = 0d;

            string sKey = context.Request.Form["sKey"];
            string sSheetNo = context.Request.Form["sheetNo"];
            string sVipNo = context.Request.Form["vipNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipGetSheetIntegral(sSheetNo, sVipNo, ref sConstInt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sConstInt = sConstInt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 统计某一段时间的积分
        /// </summary>
        /// <param name="context"></param>
        public void VipGetFromToIntegral_PB125(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            double sSumInt = 0d;

            string sKey = context.Request.Form["sKey"];
            string sFromDate = context.Request.Form["fromDate"];
            string sToDate = context.Request.Form["toDate"];
            string sVipNo = context.Request.Form["vipNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The two dates are parsed with DateTime.Parse using the server's current culture, and
            // only after Check has passed. A missing date throws ArgumentNullException and an
            // unparsable one throws FormatException, and either ends in Request's plain-text
            // catch.
            bool bResult = VIPCommand.VipGetFromToIntegral(sVipNo, System.DateTime.Parse(sFromDate), System.DateTime.Parse(sToDate), ref sSumInt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sSumInt = sSumInt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 统计某一段时间的积分
        /// </summary>
        /// <param name="context"></param>
        public void VipGetFromToIntegral(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            double sSumInt = 0d;

            string sKey = context.Request.Form["sKey"];
            string sFromDate = context.Request.Form["fromDate"];
            string sToDate = context.Request.Form["toDate"];
            string sVipNo = context.Request.Form["vipNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // Same body as VipGetFromToIntegral_PB125, so the two actions differ only in name.
            bool bResult = VIPCommand.VipGetFromToIntegral(sVipNo, System.DateTime.Parse(sFromDate), System.DateTime.Parse(sToDate), ref sSumInt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sSumInt = sSumInt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 发行新会员
        /// </summary>
        /// <param name="context"></param>
        public void VipPublishVip(System.Web.HttpContext context)
        {
            // The number of the card to publish comes from the "vipNo" field. The two amounts are
            // converted before the key check and share strErrMsg with it.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserId = context.Request.Form["sUserId"];
            double spareAmt = Tl.Todouble(context.Request.Form["spareAmt"], ref strErrMsg);
            double taxAmt = Tl.Todouble(context.Request.Form["taxAmt"], ref strErrMsg);
            string sMemo = context.Request.Form["sMemo"];
            string sNewVipNo = context.Request.Form["vipNo"];
            string ModifyData = context.Request.Form["ModifyData"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The try covers only the command call and the response. Exceptions from the
            // conversions or from Check are not caught here and still reach Request's catch.
            try
            {
                // ModifyData is decoded a second time here, exactly as in VipModifyInfo, so the
                // same double-encoding rule applies to clients.
                bool bResult = VIPCommand.VipPublishVip(sBranchNo, sUserId, sNewVipNo, System.Web.HttpUtility.UrlDecode(ModifyData)
                    , spareAmt, taxAmt, sMemo, ref strErrMsg);

                context.Response.Write(
                    DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
                    );
            }
            catch (Exception ex)
            {
                context.Response.Write(
              DataUtility.JSON.ToString(new { success = false, errInfo = ex.Message })
              );
            }
        }

        /// <summary>
        /// 获取会员的返券
        /// </summary>
        /// <param name="context"></param>
        public void VipGetVipRetuAmt(System.Web.HttpContext context)
        {
            // sRetuAmt starts at 0 and is filled by ref. It is sent as the JSON number "sRetuAmt".
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            double sRetuAmt = 0;
            string sVipNo = context.Request.Form["vipNo"];


            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipGetVipRetuAmt(sVipNo, ref sRetuAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sRetuAmt = sRetuAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 单笔交易离升级会员等级的积分提醒
        /// </summary>
        /// <param name="context"></param>
        public void VipUpLevelTip(System.Web.HttpContext context)
        {
            // The command returns two strings by ref: sOperShow and sNextVipType. Both stay empty
            // unless the command sets them, and both are sent next to success.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sOperShow = string.Empty;
            string sNextVipType = string.Empty;

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipUpLevelTip(sVipNo, ref sOperShow, ref sNextVipType, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sOperShow = sOperShow, sNextVipType = sNextVipType, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// POS付款时
        /// </summary>
        /// <param name="context"></param>
        public void VipUseReturnAmt_PB125(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            double payAmt = Tl.Todouble(context.Request.Form["payAmt"], ref strErrMsg);
            string sheetNo = context.Request.Form["sheetNo"];
            string saleDate = context.Request.Form["saleDate"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // saleDate is parsed only after the key check succeeds. A bad or missing date throws
            // and surfaces as plain text from Request's catch.
            bool bResult = VIPCommand.VipUseReturnAmt(sBranchNo, sVipNo, payAmt, sheetNo, DateTime.Parse(saleDate), ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// Reads the same fields and makes the same VipUseReturnAmt call as VipUseReturnAmt_PB125.
        /// </summary>
        public void VipUseReturnAmt(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            double payAmt = Tl.Todouble(context.Request.Form["payAmt"], ref strErrMsg);
            string sheetNo = context.Request.Form["sheetNo"];
            string saleDate = context.Request.Form["saleDate"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipUseReturnAmt(sBranchNo, sVipNo, payAmt, sheetNo, DateTime.Parse(saleDate), ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }
        
        /// <summary>
        /// 会员储值
        /// </summary>
        /// <param name="context"></param>
        public void VipFullAmt(System.Web.HttpContext context)
        {
            // fullAmt and giveAmt are converted before the key check. The balance after the change
            // returns by ref as "curSpareAmt".
            string strErrMsg = string.Empty;
            double curSpareAmt = 0.0;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double fullAmt = Tl.Todouble(context.Request.Form["fullAmt"], ref strErrMsg);
            double giveAmt = Tl.Todouble(context.Request.Form["giveAmt"], ref strErrMsg);
            string sBranchNo = context.Request.Form["branchNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipFullAmt(sBranchNo, sUserId, sVipNo, fullAmt, giveAmt, ref curSpareAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, curSpareAmt = curSpareAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员储值-new
        /// </summary>
        /// <param name="context"></param>
        public void VipFullAmtPayWay(System.Web.HttpContext context)
        {
            // The sales person comes from the form key "saleMan". VipFullAmtSaleMan reads the same
            // kind of value from "sale_man", so clients have to match each action's spelling.
            string strErrMsg = string.Empty;
            double curSpareAmt = 0.0;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double fullAmt = Tl.Todouble(context.Request.Form["fullAmt"], ref strErrMsg);
            double giveAmt = Tl.Todouble(context.Request.Form["giveAmt"], ref strErrMsg);
            string sBranchNo = context.Request.Form["branchNo"];
            string payWay = context.Request.Form["payWay"];
            string sale_man = context.Request.Form["saleMan"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipFullAmtPayWay(sBranchNo, sUserId, sVipNo, fullAmt, giveAmt, payWay, sale_man, ref curSpareAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, curSpareAmt = curSpareAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员储值 带备注
        /// </summary>
        /// <param name="context"></param>
        public void VipFullAmtMemo(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            double curSpareAmt = 0.0;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double fullAmt = Tl.Todouble(context.Request.Form["fullAmt"], ref strErrMsg);
            double giveAmt = Tl.Todouble(context.Request.Form["giveAmt"], ref strErrMsg);
            string sBranchNo = context.Request.Form["branchNo"];
            string operShowContent = context.Request.Form["operShow"];
            
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // curSpareAmt comes before operShowContent in this call, whereas VipFullAmtSaleMan
            // puts sale_man before the ref balance. The argument orders of these variants are not
            // interchangeable.
            bool bResult = VIPCommand.VipFullAmtMemo(sBranchNo, sUserId, sVipNo, fullAmt, giveAmt, ref curSpareAmt, operShowContent, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, curSpareAmt = curSpareAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员储值 销售人
        /// </summary>
        /// <param name="context"></param>
        public void VipFullAmtSaleMan(System.Web.HttpContext context)
        {
            // Combines the memo variant with a sales person read from "sale_man". Otherwise it
            // converts, checks and returns curSpareAmt the same way as VipFullAmt.
            string strErrMsg = string.Empty;
            double curSpareAmt = 0.0;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double fullAmt = Tl.Todouble(context.Request.Form["fullAmt"], ref strErrMsg);
            double giveAmt = Tl.Todouble(context.Request.Form["giveAmt"], ref strErrMsg);
            string sBranchNo = context.Request.Form["branchNo"];
            string sale_man = context.Request.Form["sale_man"];
            string operShowContent = context.Request.Form["operShow"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipFullAmtSaleMan(sBranchNo, sUserId, sVipNo, fullAmt, giveAmt,sale_man, ref curSpareAmt, operShowContent, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, curSpareAmt = curSpareAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 订单支付
        /// 支持部分支付
        /// </summary>
        /// <param name="context"></param>
        public void VipOrderPay(System.Web.HttpContext context)
        {
            // payAmt is passed by value, so the "payAmt" sent back is the converted request value,
            // not anything the command computed.
            string strErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double payAmt = Tl.Todouble(context.Request.Form["payAmt"], ref strErrMsg);
            string branchNo = context.Request.Form["branchNo"];
            string sMemo = context.Request.Form["sMemo"];
            string sheetNo = context.Request.Form["sheetNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipOrderPay(branchNo, sheetNo, sUserId, sVipNo, sMemo, payAmt, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, payAmt = payAmt, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 测试接口是否可用
        /// </summary>
        /// <param name="context"></param>
        public void TestSoap(System.Web.HttpContext context)
        {
            // No sKey is read or checked. The posted "str" goes straight to TestSoap, and its
            // result string returns as iResult.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string str = context.Request.Form["str"];

            bool bResult = VIPCommand.TestSoap(str, ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// VIP小票支付
        /// </summary>
        /// <param name="context"></param>
        public void VipPaySheet_PB125(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double payAmt = Tl.Todouble(context.Request.Form["payAmt"], ref strErrMsg);
            string branchNo = context.Request.Form["branchNo"];
            string sMemo = context.Request.Form["sMemo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string saleDate = context.Request.Form["saleDate"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // saleDate is parsed here, after the key check, and the result goes to VipPaySheet as
            // the last value before the ref message.
            bool bResult = VIPCommand.VipPaySheet(branchNo, sheetNo, sUserId, sVipNo, payAmt, sMemo, DateTime.Parse(saleDate),ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// VIP小票支付
        /// </summary>
        /// <param name="context"></param>
        public void VipPaySheet(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double payAmt = Tl.Todouble(context.Request.Form["payAmt"], ref strErrMsg);
            string branchNo = context.Request.Form["branchNo"];
            string sMemo = context.Request.Form["sMemo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string saleDate = context.Request.Form["saleDate"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // Same call as VipPaySheet_PB125: branch, sheet, user, member, amount, memo, parsed
            // date.
            bool bResult = VIPCommand.VipPaySheet(branchNo, sheetNo, sUserId, sVipNo, payAmt, sMemo, DateTime.Parse(saleDate), ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// VIP小票交易
        /// </summary>
        /// <param name="context"></param>
        public void VipSaleSheet_PB125(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double sheetAmt = Tl.Todouble(context.Request.Form["sheetAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);
            string branchNo = context.Request.Form["branchNo"];
            string sMemo = context.Request.Form["sMemo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string saleDate = context.Request.Form["saleDate"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The sale sends both sheetAmt and vipIntegral, followed by the memo and the parsed
            // saleDate. The plain VipSaleSheet handler makes the same call.
            bool bResult = VIPCommand.VipSaleSheet(branchNo, sheetNo, sUserId, sVipNo, sheetAmt, vipIntegral, sMemo, DateTime.Parse(saleDate), ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// VIP小票交易
        /// </summary>
        /// <param name="context"></param>
        public void VipSaleSheet(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double sheetAmt = Tl.Todouble(context.Request.Form["sheetAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);
            string branchNo = context.Request.Form["branchNo"];
            string sMemo = context.Request.Form["sMemo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string saleDate = context.Request.Form["saleDate"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipSaleSheet(branchNo, sheetNo, sUserId, sVipNo, sheetAmt, vipIntegral, sMemo, DateTime.Parse(saleDate), ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// VIP收退货小票交易
        /// </summary>
        /// <param name="context"></param>
        public void VipCancelSheet_PB125(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double sheetAmt = Tl.Todouble(context.Request.Form["sheetAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);
            string branchNo = context.Request.Form["branchNo"];
            string sMemo = context.Request.Form["sMemo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string saleDate = context.Request.Form["saleDate"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The cancel call uses the same argument list as VipSaleSheet, with the same amounts
            // and date, so a client builds both requests the same way.
            bool bResult = VIPCommand.VipCancelSheet(branchNo, sheetNo, sUserId, sVipNo, sheetAmt, vipIntegral, sMemo, DateTime.Parse(saleDate), ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// VIP收退货小票交易
        /// </summary>
        /// <param name="context"></param>
        public void VipCancelSheet(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sUserId = context.Request.Form["sUserId"];
            double sheetAmt = Tl.Todouble(context.Request.Form["sheetAmt"], ref strErrMsg);
            double vipIntegral = Tl.Todouble(context.Request.Form["vipIntegral"], ref strErrMsg);
            string branchNo = context.Request.Form["branchNo"];
            string sMemo = context.Request.Form["sMemo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string saleDate = context.Request.Form["saleDate"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // Same call as VipCancelSheet_PB125, so the two action names give the same result.
            bool bResult = VIPCommand.VipCancelSheet(branchNo, sheetNo, sUserId, sVipNo, sheetAmt, vipIntegral, sMemo, DateTime.Parse(saleDate), ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// VIP 离线数据上传
        /// </summary>
        /// <param name="context"></param>
        
        public void VipLocalUpData(System.Web.HttpContext context)
        {
            // strData goes to VIPBathCmd.VipLocalUpData without the extra URL decoding that
            // ModifyData and the pause fields receive.
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string strData = context.Request.Form["strData"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPBathCmd.VipLocalUpData(strData, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }
        /// <summary>
        /// 获取门店的期间
        /// </summary>
        /// <param name="context"></param>
        public void VipposSysParm(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string strId = context.Request.Form["strId"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The command's string goes out under the key "result", not "iResult", so clients of
            // this action read a different key than for most data lookups.
            bool bResult = VIPCommand.VipposSysParm(strId,ref iResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, result = iResult,errInfo = strErrMsg })
            );
        }

        #endregion

        #region 图片管理相关
        /// <summary>
        /// 获取图片信息
        /// </summary>
        /// <param name="context"></param>
        public void GetImageInfo(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string imageId = context.Request.Form["imageId"];
            string modelId = context.Request.Form["modelId"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // This command returns the data string directly instead of a bool. success is true
            // exactly when that string is neither null nor empty, and sKey is passed to the
            // command as well as checked.
            string iResult = VIPCommand.GetImageInfo(sKey,imageId, modelId, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = !string.IsNullOrEmpty(iResult), iResult = iResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="context"></param>
        public void GetImage(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string strFilePath = string.Empty;
            string strFileName = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string imageId = context.Request.Form["imageId"];
            string flowId = context.Request.Form["flowId"];
            string modelId = context.Request.Form["modelId"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            byte[] buffer = VIPCommand.GetImage(imageId, modelId, flowId, ref strFilePath, ref strFileName, ref strErrMsg);

            // A null buffer gives success false and an empty buffer string. Otherwise the bytes
            // are decoded as UTF-8 text, and the file path and name filled by ref travel
            // alongside.
            context.Response.Write(
                DataUtility.JSON.ToString(new
                {
                    success = (buffer == null) ? false : true,
                    buffer = (buffer == null) ? string.Empty : Encoding.UTF8.GetString(buffer),
                    strFilePath = strFilePath,
                    strFileName = strFileName,
                    errInfo = strErrMsg
                })
            );
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="context"></param>
        public void UploadImage(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            // The posted buffer is converted to UTF-8 bytes before the key check. A missing
            // "buffer" field makes Encoding.GetBytes throw ArgumentNullException, and the client
            // then gets Request's plain-text error instead of JSON.
            byte[] buffer = Encoding.UTF8.GetBytes(context.Request.Form["buffer"]);
            string sMd5 = context.Request.Form["sMd5"];
            string filePath = context.Request.Form["filePath"];
            string fileName = context.Request.Form["fileName"];
            
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.UploadImage(buffer, sMd5, filePath, fileName, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }
        #endregion

        #region 其他接口
        /// <summary>
        /// 测试连接是否正常
        /// </summary>
        /// <param name="context"></param>
        public void TestConnetion(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // Besides the key check, the only other input is the ref message. success reports the
            // command's bool.
            bool bResult = VIPCommand.TestConnetion(ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }

        /// <summary>
        /// 插入vip_flow数据
        /// </summary>
        /// <param name="context"></param>
        public void AddVipFlow(System.Web.HttpContext context)
        {
            // Eighteen values go to AddVipFlow in a fixed order. old_money, new_money, give_amt
            // and visa_amt are converted to doubles, while oper_money and oper_date stay strings
            // as posted.
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];

            string branch_no = context.Request.Form["branch_no"];
            string flow_id = context.Request.Form["flow_id"];
            string oper_id = context.Request.Form["oper_id"];
            string oper_date = context.Request.Form["oper_date"];
            string card_id = context.Request.Form["card_id"];
            string oper_type = context.Request.Form["oper_type"];
            double old_money = Tl.Todouble(context.Request.Form["old_money"], ref strErrMsg);
            string oper_money = context.Request.Form["oper_money"];
            double new_money = Tl.Todouble(context.Request.Form["new_money"], ref strErrMsg);
            string money_type = context.Request.Form["money_type"];
            string oper_show = context.Request.Form["oper_show"];
            string other1 = context.Request.Form["other1"];
            string sheet_no = context.Request.Form["sheet_no"];
            string cm_branch = context.Request.Form["cm_branch"];
            string card_type = context.Request.Form["card_type"];
            string sale_man = context.Request.Form["sale_man"];
            double give_amt = Tl.Todouble(context.Request.Form["give_amt"], ref strErrMsg);
            double visa_amt = Tl.Todouble(context.Request.Form["visa_amt"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.AddVipFlow(branch_no, flow_id, oper_id, oper_date, card_id, oper_type,
                old_money, oper_money, new_money, money_type, oper_show, other1, sheet_no,
                cm_branch, card_type, sale_man, give_amt, visa_amt, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }

        /// <summary>
        /// 用VIP积分抽奖
        /// </summary>
        /// <param name="context"></param>
        public void VipSheetluck(System.Web.HttpContext context)
        {
            // This handler reads the member number from "sVipNo", not "vipNo". sKey is passed into
            // the command as well as checked, and the luck amount comes back by ref as "luckAmt".
            string strErrMsg = string.Empty;
            double luckAmt = 0;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["sVipNo"];
            string sLuckSheet = context.Request.Form["sLuckSheet"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.VipSheetluck(sKey, sVipNo, ref luckAmt, sLuckSheet, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, luckAmt = luckAmt, errInfo = strErrMsg }));
        }

        /// <summary>
        /// 设置会员抽奖锁定金额
        /// </summary>
        /// <param name="context"></param>
        public void SetVipluckLockAmt(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["sVipNo"];
            string sLuckSheet = context.Request.Form["sLuckSheet"];
            double dLockAmt = Tl.Todouble(context.Request.Form["dLockAmt"], ref strErrMsg);

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.SetVipluckLockAmt(sVipNo, sLuckSheet, dLockAmt, ref strErrMsg);

            // dLockAmt is passed by value, so the echoed "dLockAmt" is the converted request
            // value.
            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, dLockAmt = dLockAmt, errInfo = strErrMsg }));
        }

        /// <summary>
        /// 根据礼品号获取会员卡号
        /// </summary>
        /// <param name="context"></param>

        public void GetVipCardId(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string cardId = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string giftNo = context.Request.Form["giftNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The gift number is the only lookup input. The matching card id comes back by ref
            // from VIPVariantCommand and is sent as "cardId".
            bool bResult = VIPVariantCommand.GetVipCardId(giftNo, ref cardId, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, cardId = cardId, errInfo = strErrMsg })
                );
        }

        /// <summary>
        /// 获得PDA系统版本
        /// </summary>
        /// <param name="context"></param>

        public void GetPdaSysVer(System.Web.HttpContext context)
        {
            // The handler writes a fixed literal string as plain text, with no key check and no
            // JSON wrapper.
            context.Response.Write("2013-08-21 09:44:35");
        }
        #endregion

        #region VIP 变量类
        /// <summary>
        /// 登陆验证
        /// </summary>
        /// <param name="context"></param>
        public void Login(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sOperId = context.Request.Form["sOperId"];
            string sBranchNo = context.Request.Form["sBranchNo"];
            string sPassword = context.Request.Form["sPassword"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The last two arguments are out parameters. The command must assign strErrMsg, so any
            // text the key check left there is replaced, and sResult is sent under "num".
            bool bResult = VIPCommand.Login(sOperId, sBranchNo, sPassword, sKey, out sResult, out strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new
            {
                success = bResult,
                num = sResult,
                errInfo = strErrMsg
            }));
        }

        /// <summary>
        /// 取一个字段的数据
        /// </summary>
        /// <param name="context"></param>
        public void GetData(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string strResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sSql = context.Request.Form["aSQL"];


            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The "aSQL" form value and sKey both go to VIPVariantCommand.GetData. The response
            // has no success field: a client reads only "result" and "errInfo".
            strResult = VIPVariantCommand.GetData(sSql, out strErrMsg,sKey);

            context.Response.Write(DataUtility.JSON.ToString(new
            {
                result = strResult,
                errInfo = strErrMsg
            }));
        }

        /// <summary>
        /// 取一行数据
        /// </summary>
        /// <param name="context"></param>
        public void GetVipData(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string strFields = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sSqlRow = context.Request.Form["sSqlRow"];
            string sqlData = context.Request.Form["sqlData"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The command returns a count, and success is true only when the count is above 0, so
            // a count of 0 or below reports failure. strFields comes back by out.
            int count = VIPVariantCommand.GetVipData(sSqlRow, sqlData, out strErrMsg, out strFields,sKey);

            context.Response.Write(DataUtility.JSON.ToString(new
            {
                success = count > 0 ? true : false,
                strFields = strFields,
                errInfo = strErrMsg
            }));
        }
        
        /// <summary>
        /// 会员开卡
        /// </summary>
        /// <param name="context"></param>
        public void VipOtherToVipInfo(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string strResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sWhere = context.Request.Form["sWhere"];
            string sqlData = context.Request.Form["sqlData"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // Only sWhere is passed to the command. The result string is sent as "iResult".
            bool bResult = VIPCommand.VipOtherToVipInfo(sWhere, ref strResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = strResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员查询
        /// </summary>
        /// <param name="context"></param>
        public void VipOtherSearchData(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string strResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sLikeVip = context.Request.Form["likeVip"];
            string sLikeName = context.Request.Form["likeName"];
            string sLikeTel = context.Request.Form["likeTel"];
            string sLikeBirth = context.Request.Form["likeBirth"];
            string sWhere = context.Request.Form["sWhere"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // Unlike VipSearchData, the four filters go out raw, with no "%" replacement, and this
            // overload also takes sWhere as a fifth filter.
            bool bResult = VIPCommand.VipSearchData(sLikeVip, sLikeName, sLikeTel, sLikeBirth, sWhere, ref strResult, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, iResult = strResult, errInfo = strErrMsg })
            );
        }
        #endregion

        #region Delphi接口
        /// <summary>
        /// 获取会员资料
        /// </summary>
        /// <param name="context"></param>
        public void GetVipInfoForDelphi(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string vipType = string.Empty, isIntegral = string.Empty, isSaving = string.Empty, isDiscount = string.Empty;
            string phone = string.Empty, spareAmt = string.Empty, spareCash = string.Empty, integral = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // All eight outputs are strings, amounts included, and each stays empty unless
            // GalteVoCommand sets it.
            bool bResult = GalteVoCommand.GetVipInfoForDelphi(sVipNo, ref vipType, ref isIntegral, ref isSaving, ref isDiscount,
                ref phone, ref spareAmt, ref spareCash, ref integral, ref strErrMsg);

            // On this path the outcome is sent as "result", while a failed key check above sends
            // "success". A client of this action has to handle both keys.
            context.Response.Write(
                DataUtility.JSON.ToString(new
                {
                    result = bResult,
                    vipType = vipType,
                    isIntegral = isIntegral,
                    isSaving = isSaving,
                    isDiscount = isDiscount,
                    phone = phone,
                    spareAmt = spareAmt,
                    spareCash = spareCash,
                    integral = integral,
                    errInfo = strErrMsg
                })
            );
        }

        /// <summary>
        /// VIP小票交易
        /// </summary>
        /// <param name="context"></param>
        public void VipSaleSheetForDelphi(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sFlow_Type = context.Request.Form["flow_type"];
            string sFlow_Settle = context.Request.Form["flow_settle"];
            string sFlow_Response = context.Request.Form["flow_response"];
            string sTerminal_No = context.Request.Form["terminal_no"];
            string sShop_id = context.Request.Form["shop_id"];
            string sOther1 = context.Request.Form["other1"];
            string sBranch_No = context.Request.Form["branch_no"];
            string sOper_id = context.Request.Form["oper_id"];
            string sSheet_No = context.Request.Form["sheet_no"];
            string sVip_No = context.Request.Form["vip_no"];
            string sSale_Price = context.Request.Form["sale_price"];
            string sSale_Integral = context.Request.Form["sale_integral"];
            string sOper_Date = context.Request.Form["oper_date"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // All thirteen values stay strings, including sale_price, sale_integral and oper_date;
            // no conversion happens in this handler.
            bool bResult = GalteVoCommand.VipSaleSheetForDelphi(sFlow_Type, sFlow_Settle, sFlow_Response, sTerminal_No, sShop_id,
                sOther1, sBranch_No, sOper_id, sSheet_No, sVip_No, sSale_Price, sSale_Integral, sOper_Date, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// VIP退货小票交易
        /// </summary>
        /// <param name="context"></param>
        public void VipCancelSheetForDelphi(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sFlow_Type = context.Request.Form["flow_type"];
            string sFlow_Settle = context.Request.Form["flow_settle"];
            string sFlow_Response = context.Request.Form["flow_response"];
            string sTerminal_No = context.Request.Form["terminal_no"];
            string sShop_id = context.Request.Form["shop_id"];
            string sOther1 = context.Request.Form["other1"];
            string sBranch_No = context.Request.Form["branch_no"];
            string sOper_id = context.Request.Form["oper_id"];
            string sSheet_No = context.Request.Form["sheet_no"];
            string sVip_No = context.Request.Form["vip_no"];
            string sSale_Price = context.Request.Form["sale_price"];
            string sSale_Integral = context.Request.Form["sale_integral"];
            string sOper_Date = context.Request.Form["oper_date"];
            string sVip_Refund = context.Request.Form["vip_refund"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // vip_refund fills the slot after the member number, where the sale handler passes
            // sale_price. The rest of the order matches VipSaleSheetForDelphi.
            bool bResult = GalteVoCommand.VipCancelSheetForDelphi(sFlow_Type, sFlow_Settle, sFlow_Response, sTerminal_No, sShop_id,
                sOther1, sBranch_No, sOper_id, sSheet_No, sVip_No, sVip_Refund, sSale_Integral, sOper_Date, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }
        #endregion

        #region 会员卡信息发行及变更
        public void AddVipInfo(System.Web.HttpContext context)
        {
            // Four numeric fields are converted before the key check, all sharing strErrMsg. The
            // flag fields sIsSaving and sIsIntegral stay strings.
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sCardId = context.Request.Form["sCardId"];
            string sCardType = context.Request.Form["sCardType"];
            double dViptax = Tl.Todouble(context.Request.Form["dViptax"], ref strErrMsg);
            string sOperId = context.Request.Form["sOperId"];
            string sIsSaving = context.Request.Form["sIsSaving"];
            double dSpareCash = Tl.Todouble(context.Request.Form["dSpareCash"], ref strErrMsg);
            string sIsIntegral = context.Request.Form["sIsIntegral"];

            double dVipIntegral = Tl.Todouble(context.Request.Form["dVipIntegral"], ref strErrMsg);

            double dVipSave =Tl.Todouble(context.Request.Form["dVipSave"],ref strErrMsg);
            string sPublishBranch = context.Request.Form["sPublishBranch"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            bool bResult = VIPCommand.AddVipInfo(sCardId, sCardType, dViptax, sOperId, sIsSaving,
                dSpareCash, sIsIntegral, dVipIntegral, dVipSave, sPublishBranch, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }
        #endregion


        #region 储值卡信息发行及变更
        public void GetStampFromNo(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sNo = context.Request.Form["sNo"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // sKey goes to VIPPosStamp as well as to Check. The found data returns by ref as
            // "sResult".
            bool bResult = VIPPosStamp.GetStampFromNo(sKey, sNo, ref sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult=sResult, errInfo = strErrMsg }));
        }

        public void GetStampFromWhere(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sWhere = context.Request.Form["sWhere"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The where text goes to VIPPosStamp unchanged, and the data string returns as
            // "sResult".
            bool bResult = VIPPosStamp.GetStampFromWhere(sKey, sWhere, ref sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void UpdateStampPub(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sNo = context.Request.Form["sNo"];
            string sCardStatus = context.Request.Form["sCardStatus"];
            string sPubBranch = context.Request.Form["sPubBranch"];
            string dtPubDate = context.Request.Form["dtPubDate"];
            string sOperid = context.Request.Form["sOperid"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The publish date is passed on as the posted string, with no parsing here, so no date
            // exception can come from this handler.
            bool bResult = VIPPosStamp.UpdateStampPub(sKey, sNo, sCardStatus, sPubBranch, dtPubDate, sOperid, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }

        public void UpdateStampSale(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sNo = context.Request.Form["sNo"];
            string sSaleNo = context.Request.Form["sSaleNo"];
            string dtSaleDate = context.Request.Form["dtSaleDate"];
            string sCardStatus = context.Request.Form["sCardStatus"];
            string sMemo = context.Request.Form["sMemo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // As with the other stamp updates, dtSaleDate is passed as a string, and the result is
            // only the success flag.
            bool bResult = VIPPosStamp.UpdateStampSale(sKey, sNo, sSaleNo, dtSaleDate, sCardStatus, sMemo, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }

        public void UpdateStampCancel(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sNo = context.Request.Form["sNo"];
            string sOperid = context.Request.Form["sOperid"];
            string sCancelDate = context.Request.Form["sCancelDate"];
            string sBranch = context.Request.Form["sBranch"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // sCancelDate stays a string, and sKey leads the argument list as in all the
            // VIPPosStamp calls.
            bool bResult = VIPPosStamp.UpdateStampCancel(sKey, sNo, sOperid, sCancelDate, sBranch, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }

        public void UpdateStampValid(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sNo = context.Request.Form["sNo"];
            string sStartDate = context.Request.Form["sStartDate"];
            string sEndDate = context.Request.Form["sEndDate"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The start and end dates are passed as strings, in that order.
            bool bResult = VIPPosStamp.UpdateStampValid(sKey, sNo, sStartDate, sEndDate, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }
        #endregion  

        #region 会员积分交易数据
        public void VIPPOSNumFull(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string card_id = context.Request.Form["card_id"];
            string proj_no = context.Request.Form["proj_no"];
            string sale_money = context.Request.Form["sale_money"];
            string data = context.Request.Form["data"];
            string today = context.Request.Form["today"];
            string oper_id = context.Request.Form["oper_id"];
            string memo = context.Request.Form["memo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // sale_money stays a string here, unlike the amount fields of the VIPCommand handlers.
            bool bResult = VIPPosStamp.VIPPOSNumFull(card_id, proj_no, sale_money, data, today, oper_id, memo, ref strErrMsg);
            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }

        public void VIPPOSNumSale(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string card_id = context.Request.Form["card_id"];
            string flow_no = context.Request.Form["flow_no"];
            string data = context.Request.Form["data"];
            string today = context.Request.Form["today"];
            string oper_id = context.Request.Form["oper_id"];
            string memo = context.Request.Form["memo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // The call takes card id, flow number, data, today and memo, in that order.
            bool bResult = VIPPosStamp.VIPPOSNumSale(card_id, flow_no, data, today, memo, ref strErrMsg);
            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }
        #endregion

        #region 挂单
        public void InsPOSPauseItem(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sStoreMaster = context.Request.Form["sStoreMaster"];
            string sPauseItem = context.Request.Form["sPauseItem"];
            string pauseType = context.Request.Form["pauseType"];
            string sStoreDetail = context.Request.Form["sStoreDetail"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // The master, item and detail payloads are URL-decoded a second time, so clients have
            // to encode them twice. pauseType goes through as posted.
            bool bResult = VIPCommand.InsPOSPauseItem(System.Web.HttpUtility.UrlDecode(sStoreMaster),
                System.Web.HttpUtility.UrlDecode(sPauseItem), pauseType, System.Web.HttpUtility.UrlDecode(sStoreDetail), ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg }));
        }

        public void GetPOSPauseItem(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // SYSVER.NC120 is the only difference from GetPOSPauseItem_CM. Member and branch go
            // in, and the list returns as "sResult".
            bool bResult = VIPCommand.GetPOSPauseItem(SYSVER.NC120, sVipNo, sBranchNo, ref sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetPOSPauseItem_CM(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // The same call as GetPOSPauseItem, with SYSVER.CM as the first argument.
            bool bResult = VIPCommand.GetPOSPauseItem(SYSVER.CM, sVipNo, sBranchNo, ref sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }
        

        public void GetPOSPauseItemSheet(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // Member, sheet and branch go in under SYSVER.NC120. The _CM handler below passes
            // SYSVER.CM.
            bool bResult = VIPCommand.GetPOSPauseItemSheet(SYSVER.NC120, sVipNo, sheetNo, sBranchNo, ref sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetPOSPauseItemSheet_CM(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            bool bResult = VIPCommand.GetPOSPauseItemSheet(SYSVER.CM, sVipNo, sheetNo, sBranchNo, ref sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetPOSPauseItemQty(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // Only member and branch go to GetPOSPauseItemQty, with SYSVER.NC120.
            bool bResult = VIPCommand.GetPOSPauseItemQty(SYSVER.NC120, sVipNo, sBranchNo, ref sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetPOSPauseItemQty_CM(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["vipNo"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // Same as GetPOSPauseItemQty except that SYSVER.CM is passed.
            bool bResult = VIPCommand.GetPOSPauseItemQty(SYSVER.CM, sVipNo, sBranchNo, ref sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetVipPauseDetail(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string strWhere = context.Request.Form["strWhere"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // Only strWhere reaches the command. sResult is an out argument, so the command must
            // assign it.
            bool bResult = VIPVariantCommand.GetVipPauseDetail(strWhere, out sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetVipPauseTotalItem(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string strWhere = context.Request.Form["strWhere"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // Same shape as GetVipPauseDetail: strWhere in, and the out string returned as
            // "sResult".
            bool bResult = VIPVariantCommand.GetVipPauseTotalItem(strWhere, out sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetVipPauseTotalVipItem(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string strWhere = context.Request.Form["strWhere"];
            string sheetNo = context.Request.Form["sheetNo"];
            string sBranchNo = context.Request.Form["branchNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // Same shape again, calling GetVipPauseTotalVipItem.
            bool bResult = VIPVariantCommand.GetVipPauseTotalVipItem(strWhere, out sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetPOSPauseItemMaxSheet(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sheetNo = context.Request.Form["sheetNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // Here sResult is passed by ref rather than out, so it stays empty if the command does
            // not set it.
            bool bResult = VIPVariantCommand.GetPOSPauseItemMaxSheet(sheetNo, ref sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetPOSPauseItemIOftemAmt(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sheetNo = context.Request.Form["sheetNo"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // The sheet number is the only input, and the command must assign sResult.
            bool bResult = VIPVariantCommand.GetPOSPauseItemIOftemAmt(sheetNo, out sResult, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg }));
        }

        public void GetPOSPauseItemAmt(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            double amt = 0;

            string sKey = context.Request.Form["sKey"];
            string sheetNo = context.Request.Form["sheetNo"];
            string itemNo = context.Request.Form["itemNo"];
            string operDate = context.Request.Form["operDate"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            // amt is filled by ref and sent as a number. operDate stays a string and sits between
            // amt and the message in the argument list.
            bool bResult = VIPVariantCommand.GetPOSPauseItemAmt(sheetNo, itemNo, ref amt, operDate, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, amt = amt, errInfo = strErrMsg }));
        }
        #endregion


        #region 自定义POS发票
        public void GetSheetNo(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;



            string sKey = context.Request.Form["sKey"];
            string sheetId = context.Request.Form["sheet_id"];
            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }
            string sheetNo;
            // sheetNo is an out argument, so it needs no starting value. The message comes before
            // it in the call.
            bool bResult = VIPCommand.GetSheetNo(sheetId, ref strErrMsg, out sheetNo);

            context.Response.Write(DataUtility.JSON.ToString(new { success = bResult, sheetNo = sheetNo, errInfo = strErrMsg }));
        }
        #endregion


        #region 会员基础操作二
        /// <summary>
        /// 客源开发所需会员信息
        /// </summary>
        /// <param name="context"></param>
        public void GetVipInfoForCust(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sLikeVip = context.Request.Form["likeVip"];
            string sLikeName = context.Request.Form["likeName"];
            string sLikeBranchNo = context.Request.Form["likeBranchNo"];
            string sLikeTel = context.Request.Form["likeTel"];
            string sLikeBirth = context.Request.Form["likeBirth"];
            string sLikeMemo = context.Request.Form["likeMemo"];
            string sPassId = context.Request.Form["passId"];
            string sCustPy = context.Request.Form["custPy"];
            string sCustName = context.Request.Form["custName"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // Nine filters go to the command as posted, with no wildcard replacement. strErrMsg is
            // an out argument here, so it replaces whatever the key check left.
            bool bResult = VIPVariantCommand.GetVipInfoForCust(sLikeVip, sLikeName, sLikeBranchNo, sLikeTel, sLikeBirth,
                sLikeMemo, sPassId, sCustPy, sCustName,
                out sResult, out strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sResult= sResult, errInfo = strErrMsg })
            );
        }

        /// <summary>
        /// 会员fineui2.0资料
        /// </summary>
        /// <param name="context"></param>
        public void GetVipCustInfo(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string sResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string sVipId = context.Request.Form["vipId"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // Only the id is sent. Both sResult and the message are out arguments that the command
            // must assign.
            bool bResult = VIPVariantCommand.GetVipCustInfo(sVipId,out sResult, out strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = strErrMsg })
            );
        }
        #endregion

        #region 会员查询
        /// <summary>
        /// 开始辅导员通过vip获取会员与辅导员之间的折扣
        /// </summary>
        /// <param name="context"></param>
        public void GetVipChildRate(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;
            double childRate = 0.00;

            string sKey = context.Request.Form["sKey"];
            string sCardId = context.Request.Form["cardId"];
            string sBranchNo = context.Request.Form["branchNo"];

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // The message comes before childRate in this call. The rate starts at 0 and is filled
            // by ref.
            bool bResult = VIPVariantCommand.GetVipChildRate(sCardId, sBranchNo, ref sErrMsg, ref childRate);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, childRate = childRate, errInfo = sErrMsg })
            );
        }

        /// <summary>
        /// 开始辅导员通过vip获取会员与辅导员之间的通过组p_vip_group获取的折扣
        /// </summary>
        /// <param name="context"></param>
        public void GetvipGroupRate(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;
            double groupRate = 0.00;

            string sKey = context.Request.Form["sKey"];
            string sGroupNo = context.Request.Form["groupNo"];
            string sBranchNo = context.Request.Form["branchNo"];

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // The same argument layout as GetVipChildRate, with a group number in place of the
            // card id.
            bool bResult = VIPVariantCommand.GetvipGroupRate(sGroupNo, sBranchNo, ref sErrMsg, ref groupRate);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, groupRate = groupRate, errInfo = sErrMsg })
            );
        }

        /// <summary>
        /// 开始辅导员通过vip获取服务器的取整方式 round0=四舍五入，round1=舍值，round2=进值
        /// </summary>
        /// <param name="context"></param>
        public void GetVipServerRound(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;
            string sResult = string.Empty;

            string sKey = context.Request.Form["sKey"];

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // The rounding setting comes back by ref as a string under "sResult".
            bool bResult = VIPCommand.GetVipServerRound(ref sResult, ref sErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, sResult = sResult, errInfo = sErrMsg })
            );
        }
        #endregion

        #region 会员储值变更,会员储值变更查询
        /// <summary>
        /// 会员储值变更
        /// </summary>
        /// <param name="context"></param>
        public void AddVipChangeamt(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sbranchNo = context.Request.Form["sbranchNo"];
            string sVipNo = context.Request.Form["sVipNo"];
            int iOperType = Tl.ToInt(context.Request.Form["iOperType"], ref sErrMsg);
            double dAmt = Tl.Todouble(context.Request.Form["dAmt"], ref sErrMsg);
            string sShseetNo = context.Request.Form["sShseetNo"];
            string sMemo = context.Request.Form["sMemo"];

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            bool bResult = VIPCommand.AddVipChangeamt(sbranchNo, sVipNo, iOperType, dAmt, sShseetNo, sMemo, ref sErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }

        /// <summary>
        /// 会员储值变更查询
        /// </summary>
        /// <param name="context"></param>
        public void GetVipChangeamt(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["sVipNo"];
            // The converted "dSpareAmt" form value is the starting value of the ref argument
            // passed to GetVipChangeamt.
            double dSpareAmt = Tl.Todouble(context.Request.Form["dSpareAmt"], ref sErrMsg);

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            bool bResult = VIPCommand.GetVipChangeamt(sVipNo, ref dSpareAmt, ref sErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }

        /// <summary>
        /// 卡库储值变更流水
        /// </summary>
        /// <param name="context"></param>
        public void AddPosStampFlow(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sBranchNo = context.Request.Form["sBranchNo"];
            string sFlowNo = context.Request.Form["sFlowNo"];
            string sOperId = context.Request.Form["sOperId"];
            string sOperType = context.Request.Form["sOperType"];
            double dOperQty = Tl.Todouble(context.Request.Form["dOperQty"], ref sErrMsg);
            string sItemNo = context.Request.Form["sItemNo"];
            // dOperDate keeps its posted string form despite the d prefix. It goes to
            // AddPosStampFlow between the item number and the memo.
            string dOperDate = context.Request.Form["dOperDate"];
            string sMemo = context.Request.Form["sMemo"];
            double dSpareAmt = Tl.Todouble(context.Request.Form["dSpareAmt"], ref sErrMsg);

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            bool bResult = VIPCommand.AddPosStampFlow(sBranchNo, sFlowNo,
            sOperId, sOperType, dOperQty, sItemNo, dOperDate, sMemo, ref sErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }
        #endregion

        #region 确认订单信息
        /// <summary>
        /// 确认订单信息
        /// </summary>
        /// <param name="context"></param>
        public void SetWshopTOrderConfirm(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sOrder = context.Request.Form["sOrder"];

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // The order text goes to the command as posted, and only success and errInfo come
            // back.
            bool bResult = VIPCommand.SetWshopTOrderConfirm(sOrder, ref sErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }

        /// <summary>
        /// 设置商品发送
        /// </summary>
        /// <param name="context"></param>
        public void SetWshopTOrderSender(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sOrder = context.Request.Form["sOrder"];
            double dExpressFee = Tl.Todouble(context.Request.Form["dExpressFee"], ref sErrMsg);

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // The ref message sits between the order and the express fee in this call. The fee is
            // converted before the key check.
            bool bResult = VIPCommand.SetWshopTOrderSender(sOrder, ref sErrMsg, dExpressFee);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }

        /// <summary>
        /// 交易付余额
        /// </summary>
        /// <param name="context"></param>
        public void SetWshopTPayment(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sId = context.Request.Form["sId"];
            double dPayAmt = Tl.Todouble(context.Request.Form["dPayAmt"], ref sErrMsg);

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // Same layout as SetWshopTOrderSender: the id, then the ref message, then the
            // converted amount.
            bool bResult = VIPCommand.SetWshopTPayment(sId, ref sErrMsg, dPayAmt);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }

        /// <summary>
        /// 取消积分
        /// </summary>
        /// <param name="context"></param>
        public void SetWshopVipIntegral(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sVipNo = context.Request.Form["sVipNo"];
            double dIntegral = Tl.Todouble(context.Request.Form["dIntegral"], ref sErrMsg);

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // Member number, then the ref message, then the converted integral.
            bool bResult = VIPCommand.SetWshopVipIntegral(sVipNo, ref sErrMsg, dIntegral);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }


        /// <summary>
        /// 变更单
        /// </summary>
        /// <param name="context"></param>
        public void rpTSupcustFy(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];

            string sheet_no = context.Request.Form["sheet_no"];
            string pay_type = context.Request.Form["pay_type"];
            string pay_date = context.Request.Form["pay_date"];
            string old_no = context.Request.Form["old_no"];
            string oper_id = context.Request.Form["oper_id"];
            string oper_date = context.Request.Form["oper_date"];
            string branch_no = context.Request.Form["branch_no"];
            double kk_cash = Tl.Todouble(context.Request.Form["kk_cash"], ref sErrMsg);

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // kk_cash is the only field converted to a number. The pay and operation dates go to
            // the command as posted strings.
            bool bResult = VIPCommand.rpTSupcustFy(sheet_no, pay_type, pay_date, old_no, oper_id, oper_date, branch_no, kk_cash, ref sErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }

        /// <summary>
        /// 修改实际付款金额
        /// </summary>
        /// <param name="context"></param>
        public void SetwshopTOrder(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string orderNo = context.Request.Form["orderNo"];
            double real_amount = Tl.Todouble(context.Request.Form["real_amount"], ref sErrMsg);

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // The converted amount comes before the order number in this call.
            bool bResult = VIPCommand.SetwshopTOrder(real_amount, orderNo, ref sErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }
        #endregion  

        #region 执行多条SQLS
        /// <summary>
        /// 执行多条SQL
        /// </summary>
        /// <param name="context"></param>
        public void ExecuteSqls(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string sqlstrs = context.Request.Form["sqlstrs"];
            
            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // The posted sqlstrs text goes to VIPCommand.ExecuteSqls unchanged.
            bool bResult = VIPCommand.ExecuteSqls(sqlstrs, ref sErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = sErrMsg })
            );
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <param name="context"></param>
        public void GetSrvDate(System.Web.HttpContext context)
        {
            // Writes the server's local clock as plain text, with no key check: a four-digit year,
            // then month and day, a 24-hour time and three digits of milliseconds.
            context.Response.Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
        }

        /// <summary>
        /// 获取客户等级价格类型
        /// </summary>
        /// <param name="context"></param>
        public void GetCustPrice(System.Web.HttpContext context)
        {
            string sErrMsg = string.Empty;

            string sKey = context.Request.Form["sKey"];
            string custId = context.Request.Form["custId"];
            string custName = context.Request.Form["custName"];

            if (!VIPCommand.Check(sKey, ref sErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = sErrMsg }));
                return;
            }

            // GetCustPrice takes no message argument. errInfo can therefore only hold what the key
            // check left, and the response has no success field.
            string priceType = VIPCommand.GetCustPrice(custId, custName);

            context.Response.Write(
                DataUtility.JSON.ToString(new { priceType = priceType, errInfo = sErrMsg })
            );
        }
        #endregion

        #region 离线数据上传
        /// <summary>
        /// 离线数据上传支付
        /// </summary>
        /// <param name="context"></param>

        public void VipLocalUpPay(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            string iResult = string.Empty;
            string sKey = context.Request.Form["sKey"];
            string strData = context.Request.Form["strData"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // The same pattern as VipLocalUpData, calling VIPBathCmd.VipLocalUpPay with the raw
            // strData.
            bool bResult = VIPBathCmd.VipLocalUpPay(strData, ref strErrMsg);

            context.Response.Write(
                DataUtility.JSON.ToString(new { success = bResult, errInfo = strErrMsg })
            );
        }
        #endregion

        #region 会员储值专用
        public void VipUseStamp(System.Web.HttpContext context)
        {
            string strErrMsg = string.Empty;
            double dRetuAmt = 0;

            string sKey = context.Request.Form["sKey"];
            string sBranchNo = context.Request.Form["branchNo"];
            string sUserId = context.Request.Form["sUserId"];
            string stampNo = context.Request.Form["stampNo"];
            string stampStatus = context.Request.Form["stampStatus"];
            string settleNo = context.Request.Form["settleNo"];
            string accountNo = context.Request.Form["accountNo"];
            string stampchk = context.Request.Form["stampchk"];

            if (!VIPCommand.Check(sKey, ref strErrMsg))
            {
                context.Response.Write(DataUtility.JSON.ToString(new { success = false, errInfo = strErrMsg }));
                return;
            }

            // All eight inputs are strings, and sKey leads them. dRetuAmt starts at 0, is filled
            // by ref, and is sent as "fRetuAmt".
            bool bResult = VIPCommand.VipUseStamp(sKey,sBranchNo, sUserId, stampNo, stampStatus, settleNo, accountNo, stampchk, ref dRetuAmt, ref strErrMsg);

            context.Response.Write(DataUtility.JSON.ToString(new
            {
                success = bResult,
                fRetuAmt = dRetuAmt,
                errInfo = strErrMsg
            }));
        }
        #endregion
    }
}
