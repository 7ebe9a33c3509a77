/*
 * Member-card business layer. Four operations each validate a MembershipCardModel, forward it to
 * MembershipCardDAL and wrap the outcome in a BizResult, and Comand chooses the operation from
 * condition.bizType. Missing input gives bResult false with E1003 and no DAL call. An exception
 * gives E1001 with its message and a log entry. Otherwise bResult is true and data carries the
 * DAL's return value unexamined.
 */
using System;
using MILELOR.PB.Model;
using MILELOR.PB.DAL;
using MILELOR.PB.Model.VipInfo;
using MILELOR.PB.Model.EnumModel;
using MILELOR.Utility;
using MILELOR.PB.DAL.VipInfo;

namespace MILELOR.PB.BLL.VipInfo
{
    /// <summary>
    /// 会员
    /// </summary>
    public class MembershipCardBLL : Model.Interface.IBase<Model.VipInfo.MembershipCardModel, BizResult>
    {
        #region 会员信息
        /// <summary>
        /// Instance field used by every operation; each MembershipCardBLL gets its own DAL object.
        /// </summary>
        MembershipCardDAL VIPDAL = new MembershipCardDAL();
        #region 标准接口 禁止重写
        public override BizResult Insert(MembershipCardModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Delete(MembershipCardModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Update(MembershipCardModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Select(MembershipCardModel condition)
        {
            throw new NotImplementedException();
        }
        #endregion
        /// <summary>
        /// 会员新办
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipCreateNew(MembershipCardModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Needs CardId, CardType and VipName, and any one null or empty stops the call.
                // For example, a name with no CardType gives E1003.
                if (string.IsNullOrEmpty(condition.CardId) || string.IsNullOrEmpty(condition.CardType) || string.IsNullOrEmpty(condition.VipName))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = VIPDAL.VipCreateNew(condition);
                    tmpResult.bResult = true;
                }
            }
            catch (Exception ex)
            {
                tmpResult.bResult = false;
                tmpResult.ErrMsg = ex.Message;
                tmpResult.ErrID = ErrorType.E1001;
                Log.WriteLog(this.GetType(), ex);
            }
            return tmpResult;
        }
        /// <summary>
        /// 会员消费记录
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipMoneyFlow(MembershipCardModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Also rejects page numbers below 1, so PageNum 0 or -1 returns E1003 with the
                // same message used for empty fields even when CardId is set. PageNum 1 is the
                // first value accepted.
                if (string.IsNullOrEmpty(condition.CardId) || condition.PageNum <= 0)
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = VIPDAL.GetVipMoneyFlow(condition);

                    tmpResult.bResult = true;
                }
            }
            catch (Exception ex)
            {
                tmpResult.bResult = false;
                tmpResult.ErrMsg = ex.Message;
                tmpResult.ErrID = ErrorType.E1001;
                Log.WriteLog(this.GetType(), ex);
            }
            return tmpResult;
        }
        /// <summary>
        /// 会员资料修改
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult VipUpdateInfo(MembershipCardModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Only CardId is required; the rest of the model goes to the DAL unchecked.
                if (string.IsNullOrEmpty(condition.CardId))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = VIPDAL.VipUpdateInfo(condition);
                    tmpResult.bResult = true;
                }
            }
            catch (Exception ex)
            {
                tmpResult.bResult = false;
                tmpResult.ErrMsg = ex.Message;
                tmpResult.ErrID = ErrorType.E1001;
                Log.WriteLog(this.GetType(), ex);
            }
            return tmpResult;
        }
        /// <summary>
        /// 会员积分记录
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipIntegralFlow(MembershipCardModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Unlike GetVipMoneyFlow, PageNum is not checked here, so a zero or negative page
                // still reaches the DAL.
                if (string.IsNullOrEmpty(condition.CardId))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {

                    tmpResult.data = VIPDAL.GetVipIntegralFlow(condition);
                    tmpResult.bResult = true;
                }
            }
            catch (Exception ex)
            {
                tmpResult.bResult = false;
                tmpResult.ErrMsg = ex.Message;
                tmpResult.ErrID = ErrorType.E1001;
                Log.WriteLog(this.GetType(), ex);
            }
            return tmpResult;
        }
        #endregion
        #region 方法重载
        public override object Comand(MembershipCardModel condition)
        {
            // bizType is read before any try, so a null condition throws here. Values without a
            // case fall through to base.Comand.
            switch (condition.bizType)
            {
                case EnumBizType.VipCreateNew: //VIP新办
                    return VipCreateNew(condition);
                case EnumBizType.GetVipMoneyFlow://会员消费记录
                    return GetVipMoneyFlow(condition);
                case EnumBizType.VipUpdateInfo:
                    return VipUpdateInfo(condition);
                case EnumBizType.GetVipIntegralFlow://会员积分记录
                    return GetVipIntegralFlow(condition);
            }
            return base.Comand(condition);
        }
        #endregion
    }
}
