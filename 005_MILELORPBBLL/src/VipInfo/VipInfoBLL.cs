/*
 * Validates VIP member-card requests and passes them to one VipInfoDAL instance, wrapping every
 * outcome in a BizResult. Comand reads condition.bizType and dispatches to the matching public
 * method; any bizType it does not list goes to the base class. Each business method follows the
 * same path: create a fresh BizResult, check the VipInfoModel fields that operation needs, call
 * the DAL method of the same name and put its return value in data. A missing field gives bResult
 * false with ErrID E1003 and no DAL call. An exception gives bResult false with E1001, the
 * exception text in ErrMsg and an entry through Log.WriteLog.
 */
using System;
using System.Linq;
using MILELOR.PB.Model.Interface;
using MILELOR.PB.Model.VipInfo;
using MILELOR.PB.DAL.VipInfo;
using MILELOR.PB.Model;
using MILELOR.Utility;
using MILELOR.PB.Model.EnumModel;

namespace MILELOR.PB.BLL.VipInfo
{
    /// <summary>
    /// 用户信息BLL
    /// </summary>
    public class VipInfoBLL : IBase<VipInfoModel, BizResult>
    {
        /// <summary>
        /// 用户数据DAL
        /// </summary>
        VipInfoDAL VipDal = new VipInfoDAL();

        public override BizResult Insert(VipInfoModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Delete(VipInfoModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Update(VipInfoModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Select(VipInfoModel condition)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipInfo(VipInfoModel condition)
        {
            // A new BizResult is built on every call, so no result state carries over between
            // requests, even though the VipDal instance is shared by every method of this object.
            BizResult rt = new BizResult();
            // If condition is null, reading condition.VipNo below throws inside this try. The
            // caller then gets bResult false with E1001 instead of an exception.
            try
            {
                // Lookup keys are tried in a fixed order: VipNo, then the Where filter, then Tel.
                // Only the first non-empty key is used. For example, with VipNo "" and both Where
                // and Tel set, only GetWhereVipInfo runs and Tel is ignored. Reordering these
                // branches changes which DAL query runs whenever a caller fills more than one key.
                if (!string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.data = VipDal.GetVipNoVipInfo(condition);
                }
                else if (!string.IsNullOrEmpty(condition.Where))
                {
                    rt.data = VipDal.GetWhereVipInfo(condition);
                }
                else if (!string.IsNullOrEmpty(condition.Tel))
                {
                    rt.data = VipDal.GetTelVipInfo(condition);
                }
                else
                {
                    // Reached only when VipNo, Where and Tel are all null or empty. The early
                    // return skips the bResult = true below and leaves data at its initial value,
                    // so the caller sees the E1003 rejection and nothing else.
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                // This is set only after the DAL call returns, so a thrown exception can never
                // leave bResult true. True here means the request passed validation and the query
                // ran without throwing. It does not mean a member was found; that answer is in
                // data.
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                // Any exception from the DAL, or from a null condition, ends here. ErrMsg gets the
                // raw exception message for the caller, and the log call below records the full
                // exception under this object's runtime type.
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            // Every path returns a non-null BizResult, including validation failure and exception,
            // so callers test bResult rather than checking for null.
            return rt;
        }

        /// <summary>
        /// 判断一个会员卡在此门店是否可以积分
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult BranchCanIntegral(VipInfoModel condition)
        {
            // This and every later method build their result the same way as GetVipInfo. Only the
            // fields checked and the DAL method called differ.
            BizResult rt = new BizResult();
            try
            {
                // Both VipNo and BranchJg must be non-empty. If either is null or empty, the DAL
                // is not asked about this card at this branch.
                if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg))
                {
                    // The DAL return value goes into data unchanged; this layer does not interpret
                    // it. With bResult true and data holding the DAL's answer, the caller must
                    // read data to learn whether points can be earned.
                    rt.data = VipDal.BranchCanIntegral(condition);
                }
                else
                {
                    // Same rejection shape used throughout: bResult false, the fixed
                    // empty-parameter message and E1003, returned before any DAL work.
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                // DAL failures are turned into a BizResult here instead of propagating, so the
                // caller of Comand never sees this exception.
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 判断一个会员卡在此门店是否可以使用备用金
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult BranchCanSpare(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Same gate as BranchCanIntegral: VipNo and BranchJg are both required, and no
                // other field is checked before the DAL call.
                if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg))
                {
                    // The DAL's answer on reserve-fund use for this card and branch is stored in
                    // data as returned.
                    rt.data = VipDal.BranchCanSpare(condition);
                }
                else
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                // Reached only when the DAL throws. A false answer from the DAL still counts as
                // success and lands in data with bResult true.
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 判断一个会员卡在此门店是否可以使用折扣
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult BranchCanZK(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // The third method with the VipNo-and-BranchJg gate. Changing the required fields
                // for one of these three does not affect the others.
                if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg))
                {
                    // The DAL's discount answer for this card and branch goes to data without
                    // conversion.
                    rt.data = VipDal.BranchCanZK(condition);
                }
                else
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                // bResult is already false from construction unless set otherwise, but it is set
                // explicitly here so the failure state does not rely on that default.
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 会员销售新增
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipSaleSheet(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Because && binds tighter than ||, this reads as (VipNo and BranchJg and OperID
                // all non-empty) OR (ListVipFlow has at least one entry). For example, all three
                // strings empty with a ListVipFlow of two items makes the first group false and
                // the second true, so the DAL is called. With all three strings set, the request
                // passes even when ListVipFlow is null. Adding parentheses or another clause here
                // changes which requests reach the DAL.
                if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg)
                    && !string.IsNullOrEmpty(condition.OperID) || (condition.ListVipFlow != null && condition.ListVipFlow.Count > 0))
                {
                    // The whole condition goes to the DAL, including ListVipFlow when it is
                    // present, so the DAL receives whichever of the two accepted shapes the caller
                    // sent.
                    rt.data = VipDal.VipSaleSheet(condition);
                }
                else
                {
                    // Reached only when at least one of VipNo, BranchJg and OperID is empty and
                    // ListVipFlow is also null or empty.
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 会员销售支付  返回整单折扣率
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipPayAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Unlike VipSaleSheet, there is no ListVipFlow alternative: VipNo, BranchJg and
                // OperID must all be non-empty.
                if (!string.IsNullOrEmpty(condition.VipNo) && !string.IsNullOrEmpty(condition.BranchJg)
                    && !string.IsNullOrEmpty(condition.OperID))
                {
                    // The DAL's return value is stored in data without conversion or range checks.
                    rt.data = VipDal.VipPayAmt(condition);
                }
                else
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                // Any DAL error becomes E1001 with the exception text. Callers cannot tell a
                // failed validation (E1003) apart from a DAL error except through ErrID.
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 查询会员信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult SearchVip(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // No field is checked, so any condition goes straight to the DAL, including one
                // with every key empty. What that search returns is decided entirely by
                // VipDal.SearchVip.
                rt.data = VipDal.SearchVip(condition);
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                // The only failure SearchVip can report is E1001, because it has no validation
                // step that could produce E1003.
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 根据会员卡类型，判断是否能够进行积分 返回一条Vip_type数据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipTypeInfo(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // The test here is reversed compared with most methods: the request is rejected
                // only when Type_id and wmb_type are both empty, so either one alone is enough.
                // For example, Type_id "" with wmb_type set reaches the DAL.
                if (string.IsNullOrEmpty(condition.Type_id) && string.IsNullOrEmpty(condition.wmb_type))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // Both keys reach the DAL inside condition; this layer does not choose between
                    // them when both are set.
                    rt.data = VipDal.GetVipTypeInfo(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 会员积分个数
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipSheetIntegral(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Rejected only when SheetNo and VipNo are both empty. A sheet number without a
                // card number, or a card number without a sheet, is accepted.
                if (string.IsNullOrEmpty(condition.SheetNo) && string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL receives whichever of SheetNo and VipNo was supplied, plus every
                    // other field of condition.
                    rt.data = VipDal.GetVipSheetIntegral(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 删除会员本次积分销售
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipCancelSheet(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // BranchJg, OperID, SheetNo and VipNo are all required. The || chain rejects as
                // soon as any one of them is null or empty, checking them from left to right.
                if (string.IsNullOrEmpty(condition.BranchJg) || string.IsNullOrEmpty(condition.OperID) 
                    || string.IsNullOrEmpty(condition.SheetNo) || string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // Reached only with all four fields present. The DAL's return value is passed
                    // back in data unchanged.
                    rt.data = VipDal.VipCancelSheet(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 会员销售单据作废
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipDeleteSaleSheet(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Same four-field gate as VipCancelSheet; the two methods differ only in the DAL
                // method they call.
                if (string.IsNullOrEmpty(condition.BranchJg) || string.IsNullOrEmpty(condition.OperID)
                    || string.IsNullOrEmpty(condition.SheetNo) || string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // As with the other calls, bResult reports only that the call completed
                    // without throwing, not what the DAL did to the sheet.
                    rt.data = VipDal.VipDeleteSaleSheet(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 获取会员积分
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipIntegral(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Only VipNo is required. Every other field reaches the DAL unchecked.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The points value is whatever the DAL returns; no rounding or sign check is
                    // applied here.
                    rt.data = VipDal.GetVipIntegral(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 获取会员备用金
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipSpareCash(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Card number alone is enough to query the reserve-fund balance.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The balance comes back in data exactly as the DAL produces it.
                    rt.data = VipDal.GetVipSpareCash(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 获取会员储值余额
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipConstAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // VipNo is the only key checked before the stored-value balance query.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL's balance value is placed in data without conversion.
                    rt.data = VipDal.GetVipConstAmt(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 会员备用金满返
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipFullAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // VipNo, BranchJg and OperID are required. SheetNo is not part of this gate,
                // unlike VipRetSheet.
                if (string.IsNullOrEmpty(condition.VipNo) || string.IsNullOrEmpty(condition.BranchJg) || string.IsNullOrEmpty(condition.OperID))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // Whatever the DAL returns for this reserve-fund request is stored in data as
                    // is.
                    rt.data = VipDal.VipFullAmt(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 转备用金或转会员储值 生成备用金退货通知单
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipRetSheet(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Four fields are required: VipNo, BranchJg, OperID and SheetNo. Leaving any one
                // empty blocks the DAL call.
                if (string.IsNullOrEmpty(condition.VipNo) || string.IsNullOrEmpty(condition.BranchJg) 
                    || string.IsNullOrEmpty(condition.OperID) || string.IsNullOrEmpty(condition.SheetNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL receives the full condition once all four fields are present.
                    rt.data = VipDal.VipRetSheet(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 会员卡转备用金或转餐厅
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipChangeAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Besides VipNo, BranchJg and SheetNo, ChgType must be exactly 1 or -1. Any other
                // value, such as 0 or 2, is rejected with the same empty-parameter message and
                // E1003, even though no field is empty. OperID is not checked here.
                if (string.IsNullOrEmpty(condition.VipNo) || string.IsNullOrEmpty(condition.BranchJg)
                    || string.IsNullOrEmpty(condition.SheetNo) || (condition.ChgType != 1 && condition.ChgType != -1))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // Only the values 1 and -1 of ChgType ever reach the DAL, so the DAL can rely
                    // on that range.
                    rt.data = VipDal.VipChangeAmt(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 获取会员转备用金单据信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipChangeAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // A VipNo is enough to fetch the conversion sheet data; SheetNo is not required.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL result is returned in data without filtering.
                    rt.data = VipDal.GetVipChangeAmt(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 获取会员退储值转备用金相关信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipReturnAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Only the card number is checked before the DAL query.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL's return value goes into data as is.
                    rt.data = VipDal.GetVipReturnAmt(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 获取会员退款明细
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipReturnData(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // VipNo alone gates this detail query.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // Any rows or values the DAL returns are passed back in data unchanged.
                    rt.data = VipDal.GetVipReturnData(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 积分转退款申请
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipIntegralToRetuAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // VipNo, BranchJg, OperID and SheetNo must all be non-empty before the DAL is
                // asked to create the request.
                if (string.IsNullOrEmpty(condition.VipNo) || string.IsNullOrEmpty(condition.BranchJg)
                    || string.IsNullOrEmpty(condition.OperID)|| string.IsNullOrEmpty(condition.SheetNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // This is reached only with all four fields present; the DAL receives the
                    // whole condition.
                    rt.data = VipDal.VipIntegralToRetuAmt(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 积分转备用金审批功能确认
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipCheckGrant(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // This check is keyed by FuncName and BranchJg, not by card, so VipNo may be empty
                // here.
                if (string.IsNullOrEmpty(condition.FuncName) || string.IsNullOrEmpty(condition.BranchJg))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL's answer is returned in data; this layer adds no rule of its own on
                    // top of it.
                    rt.data = VipDal.VipCheckGrant(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 会员积分转备用金审批后处理备用金
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipUseRetuAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // SheetNo, BranchJg and VipNo are required. OperID is not checked, unlike
                // VipIntegralToRetuAmt.
                if (string.IsNullOrEmpty(condition.SheetNo) || string.IsNullOrEmpty(condition.BranchJg)
                    || string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL receives the full condition once these three fields are present.
                    rt.data = VipDal.VipUseRetuAmt(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 积分转备用金审批驳回积分业务处理
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipIntegralAddDec(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Same three-field gate as VipUseRetuAmt (SheetNo, BranchJg, VipNo); the two
                // differ only in the DAL method called.
                if (string.IsNullOrEmpty(condition.SheetNo) || string.IsNullOrEmpty(condition.BranchJg)
                    || string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL's return value goes into data as produced.
                    rt.data = VipDal.VipIntegralAddDec(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 会员验证密码
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipCheckPass(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Only VipNo is checked. No other field of condition is examined here, so whatever
                // password values it carries reach the DAL as sent.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The outcome of the password check is in data. bResult true does not mean the
                    // password matched.
                    rt.data = VipDal.VipCheckPass(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 修改会员密码
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipModifyPass(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // As with VipCheckPass, only VipNo is required, and the remaining fields go to the
                // DAL unchecked.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // Whatever the DAL reports about the change is stored in data.
                    rt.data = VipDal.VipModifyPass(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 销售清空会员备用金消费余额
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipNoPaySale(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // VipNo, BranchJg and OperID are all required before the DAL call.
                if (string.IsNullOrEmpty(condition.VipNo) || string.IsNullOrEmpty(condition.BranchJg)
                    || string.IsNullOrEmpty(condition.OperID))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL receives the full condition once these three fields are present.
                    rt.data = VipDal.VipNoPaySale(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 满次送
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipNumFull(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Both VipNo and ProjNo are required. An empty ProjNo blocks the request even when
                // the card number is given.
                if (string.IsNullOrEmpty(condition.VipNo) || string.IsNullOrEmpty(condition.ProjNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL result is passed back unchanged.
                    rt.data = VipDal.VipNumFull(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 满次送手工调整
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipNumSale(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Only VipNo is required, whereas VipNumFull also needs ProjNo.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // Any other fields the adjustment needs reach the DAL without being checked
                    // here.
                    rt.data = VipDal.VipNumSale(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 会员数据发布
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipPublishData(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // VipNo, BranchJg and OperID are required; SheetNo is not part of this gate.
                if (string.IsNullOrEmpty(condition.VipNo) || string.IsNullOrEmpty(condition.BranchJg)
                    || string.IsNullOrEmpty(condition.OperID))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL's return value is returned in data.
                    rt.data = VipDal.VipPublishData(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 判断电话号码在系统中是否已经存在
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipTelExists(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // The gate is VipNo alone; no other field of condition is checked before the DAL
                // lookup.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The existence answer comes back in data. bResult only says that the lookup
                    // ran without throwing.
                    rt.data = VipDal.VipTelExists(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 支付完毕会员预消费转正式消费金额
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipSaleOrderPay(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // VipNo, SheetNo and BranchJg are required. OperID is not, unlike
                // VipDeleteOrderAmt.
                if (string.IsNullOrEmpty(condition.VipNo) || string.IsNullOrEmpty(condition.SheetNo)
                    || string.IsNullOrEmpty(condition.BranchJg))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // This runs only with all three fields present; the DAL receives the whole
                    // condition.
                    rt.data = VipDal.VipSaleOrderPay(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 删除会员预消费
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipDeleteOrderAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Four fields are required: VipNo, SheetNo, BranchJg and OperID.
                if (string.IsNullOrEmpty(condition.VipNo) || string.IsNullOrEmpty(condition.SheetNo)
                    || string.IsNullOrEmpty(condition.BranchJg) || string.IsNullOrEmpty(condition.OperID))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL's return value is stored in data as produced.
                    rt.data = VipDal.VipDeleteOrderAmt(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        #region 新增会员流水
        /// <summary>
        /// 根据条件记录前台会员卡使用流水.
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult AddVipFlow(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // No field is validated before the flow is recorded, so the contents of condition
                // are entirely the DAL's responsibility. Only an exception produces a failure
                // result.
                rt.data = VipDal.AddVipFlow(condition);
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                // Because there is no validation step, E1001 is the only error this method can
                // return.
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }
        #endregion

        /// <summary>
        /// 获取会员类型备用流水单
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipNoPayAmt(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Only VipNo is checked before the query.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL's return value goes into data without conversion.
                    rt.data = VipDal.VipNoPayAmt(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 积分迁移
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipIntegralGoTo(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // OperID, BranchJg, OldVip and NewVip are required. VipNo itself is not checked
                // for this operation.
                if (string.IsNullOrEmpty(condition.OperID) || string.IsNullOrEmpty(condition.BranchJg)
                    || string.IsNullOrEmpty(condition.OldVip) || string.IsNullOrEmpty(condition.NewVip))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL receives both OldVip and NewVip inside condition.
                    rt.data = VipDal.VipIntegralGoTo(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }

            // The same single exit is reached after success or after the catch block has filled in
            // the error fields.
            return rt;
        }

        #region 会员管理
        /// <summary>
        /// 获取会员积分查询
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipSaleIntegral(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // No field is checked, so filtering is left to VipDal.GetVipSaleIntegral, and a
                // condition with every key empty is passed on.
                rt.data = VipDal.GetVipSaleIntegral(condition);
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                // With no validation step, a DAL exception is the only way this method reports
                // failure.
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 获取会员积分、储值消费流水
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipSaleFlow(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // VipNo is required before the flow query.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The flow records come back in data exactly as the DAL returns them.
                    rt.data = VipDal.GetVipSaleFlow(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 获取会员标签信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetAllLabelInfo(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // Only the card number is checked before the label query.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL's label data is placed in data unchanged.
                    rt.data = VipDal.GetAllLabelInfo(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }

        /// <summary>
        /// 更新会员标签信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult UpdateVipLabelInfo(VipInfoModel condition)
        {
            BizResult rt = new BizResult();
            try
            {
                // VipNo is required. Any label values in condition go to the DAL unchecked.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    rt.bResult = false;
                    rt.ErrMsg = "请求参数为空，无效的请求!";
                    rt.ErrID = ErrorType.E1003;
                    return rt;
                }
                else
                {
                    // The DAL's return value is stored in data.
                    rt.data = VipDal.UpdateVipLabelInfo(condition);
                }
                rt.bResult = true;
            }
            catch (Exception ex)
            {
                rt.bResult = false;
                rt.ErrMsg = ex.Message;
                rt.ErrID = ErrorType.E1001;
                // 写日志
                Log.WriteLog(this.GetType(), ex);
            }
            return rt;
        }
        #endregion

        /// <summary>
        /// 根据业务类型 执行业务方法
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public override object Comand(VipInfoModel condition)
        {
            // condition.bizType is read outside any try block, so a null condition throws a
            // NullReferenceException straight to the caller. The business methods, by contrast,
            // turn errors into a BizResult.
            switch (condition.bizType)
            {
                // Each case returns the called method's BizResult directly, typed as object, so
                // cases cannot fall through. Every business method in this class except Insert,
                // Delete, Update and Select has exactly one case here.
                case EnumBizType.GetVipInfo:
                    return GetVipInfo(condition);
                case EnumBizType.BranchCanIntegral:
                    return BranchCanIntegral(condition);
                case EnumBizType.BranchCanSpare:
                    return BranchCanSpare(condition);
                case EnumBizType.BranchCanZK:
                    return BranchCanZK(condition);
                case EnumBizType.VipSaleSheet:
                    return VipSaleSheet(condition);
                case EnumBizType.VipPayAmt:
                    return VipPayAmt(condition);
                case EnumBizType.SearchVip:
                    return SearchVip(condition);
                case EnumBizType.GetVipTypeInfo:
                    return GetVipTypeInfo(condition);
                case EnumBizType.GetVipSheetIntegral:
                    return GetVipSheetIntegral(condition);
                case EnumBizType.VipCancelSheet:
                    return VipCancelSheet(condition);
                case EnumBizType.VipDeleteSaleSheet:
                    return VipDeleteSaleSheet(condition);
                case EnumBizType.GetVipIntegral:
                    return GetVipIntegral(condition);
                case EnumBizType.GetVipSpareCash:
                    return GetVipSpareCash(condition);
                case EnumBizType.GetVipConstAmt:
                    return GetVipConstAmt(condition);
                case EnumBizType.VipFullAmt:
                    return VipFullAmt(condition);
                case EnumBizType.VipRetSheet:
                    return VipRetSheet(condition);
                case EnumBizType.VipChangeAmt:
                    return VipChangeAmt(condition);
                case EnumBizType.GetVipChangeAmt:
                    return GetVipChangeAmt(condition);
                case EnumBizType.GetVipReturnAmt:
                    return GetVipReturnAmt(condition);
                case EnumBizType.GetVipReturnData:
                    return GetVipReturnData(condition);
                case EnumBizType.VipIntegralToRetuAmt:
                    return VipIntegralToRetuAmt(condition);
                case EnumBizType.VipCheckGrant:
                    return VipCheckGrant(condition);
                case EnumBizType.VipUseRetuAmt:
                    return VipUseRetuAmt(condition);
                case EnumBizType.VipIntegralAddDec:
                    return VipIntegralAddDec(condition);
                case EnumBizType.VipCheckPass:
                    return VipCheckPass(condition);
                case EnumBizType.VipModifyPass:
                    return VipModifyPass(condition);
                case EnumBizType.VipNoPaySale:
                    return VipNoPaySale(condition);
                case EnumBizType.VipNumFull:
                    return VipNumFull(condition);
                case EnumBizType.VipNumSale:
                    return VipNumSale(condition);
                case EnumBizType.VipPublishData:
                    return VipPublishData(condition);
                case EnumBizType.VipTelExists:
                    return VipTelExists(condition);
                case EnumBizType.VipSaleOrderPay:
                    return VipSaleOrderPay(condition);
                case EnumBizType.VipDeleteOrderAmt:
                    return VipDeleteOrderAmt(condition);
                case EnumBizType.AddVipFlow:
                    return AddVipFlow(condition);
                case EnumBizType.VipNoPayAmt:
                    return VipNoPayAmt(condition);
                case EnumBizType.VipIntegralGoTo:
                    return VipIntegralGoTo(condition);
                case EnumBizType.GetVipSaleIntegral:
                    return GetVipSaleIntegral(condition);
                case EnumBizType.GetVipSaleFlow:
                    return GetVipSaleFlow(condition);
                case EnumBizType.GetAllLabelInfo:
                    return GetAllLabelInfo(condition);
                case EnumBizType.UpdateVipLabelInfo:
                    return UpdateVipLabelInfo(condition);
                // Any bizType without a case, including one for a new method added above, goes to
                // base.Comand. A new operation therefore needs a case here as well before Comand
                // can reach it.
                default:
                    return base.Comand(condition);
            }
        }
    }
}
