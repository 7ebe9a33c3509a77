/*
 * Business layer for stamps and coupons. Each public method checks the fields its operation needs
 * on a StampModel, forwards the whole model to the matching StampDAL method, and wraps the outcome
 * in a BizResult. Comand is the entry point that picks the method from condition.bizType, so a new
 * operation needs a method here, a DAL call and a case in that switch. Missing fields give bResult
 * false with E1003 and no DAL call. A thrown exception gives bResult false, E1001, the exception's
 * message and a log entry. Otherwise bResult is true and data holds whatever the DAL returned,
 * unexamined.
 */
using System;
using System.Linq;
using MILELOR.PB.Model;
using MILELOR.PB.DAL;
using MILELOR.PB.Model.EnumModel;
using MILELOR.PB.Model.Stamp;
using MILELOR.Utility;
using MILELOR.PB.DAL.Stamp;

namespace MILELOR.PB.BLL.Stamp
{
    public class StampBLL : Model.Interface.IBase<Model.Stamp.StampModel, BizResult>
    {
        #region 印花

        /// <summary>
        /// One DAL object per StampBLL instance, used by every operation below. The BLL itself
        /// holds no other state between calls.
        /// </summary>
        StampDAL stampdal = new StampDAL();
        #region 标准接口 禁止重写
        public override BizResult Insert(StampModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Delete(StampModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Update(StampModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Select(StampModel condition)
        {
            throw new NotImplementedException();
        }
        #endregion
        /// <summary>
        /// 返回对应印花信息/（批售单据，销售单据）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetStampFromNo(StampModel condition)
        {
            // Every path below (rejected, succeeded, caught) assigns bResult explicitly, so
            // callers can rely on it rather than on the BizResult default.
            BizResult tmpResult = new BizResult();
            try
            {
                // Uses && so the request is rejected only when both lookup keys are empty. StampNo
                // "" with Where set still reaches the DAL, and so does StampNo set with Where
                // empty.
                if (string.IsNullOrEmpty(condition.StampNo) && string.IsNullOrEmpty(condition.Where))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    // bResult becomes true as soon as the DAL returns without throwing, whatever
                    // value it returned. Callers must inspect data to tell a match from no match.
                    tmpResult.data = stampdal.GetStampFromNo(condition);
                    tmpResult.bResult = true;
                }
            }
            catch (Exception ex)
            {
                // A null condition also ends up here: reading condition.StampNo inside the try
                // throws NullReferenceException, which is reported as E1001 rather than E1003.
                tmpResult.bResult = false;
                tmpResult.ErrMsg = ex.Message;
                tmpResult.ErrID = ErrorType.E1001;
                Log.WriteLog(this.GetType(), ex);
            }
            return tmpResult;
        }


        /// <summary>
        /// （批售单据）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult UpdateStampPub(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Both StampNo and CardStatus are required. For example, StampNo "A1" with
                // CardStatus null is rejected with E1003 before any database call.
                if (string.IsNullOrEmpty(condition.StampNo) || string.IsNullOrEmpty(condition.CardStatus))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    // The same model object is handed to the DAL, so every other field it carries
                    // goes along unchecked.
                    tmpResult.data = stampdal.UpdateStampPub(condition);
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
        /// （销售单据）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult UpdateStampSale(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Only StampNo is checked here, while UpdateStampPub also needs CardStatus. Every
                // other field is left for the DAL to deal with.
                if (string.IsNullOrEmpty(condition.StampNo))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.UpdateStampSale(condition);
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
        /// （有效单据）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult UpdateStampValid(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Same single-field check as UpdateStampSale; only the DAL method called differs.
                if (string.IsNullOrEmpty(condition.StampNo))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.UpdateStampValid(condition);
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
        /// 注销单据
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult UpdateStampCancel(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Needs the branch as well as the stamp number, and either one empty stops the
                // request with E1003. Because of ||, the first empty field decides and the second
                // is not read.
                if (string.IsNullOrEmpty(condition.StampNo) || string.IsNullOrEmpty(condition.BranchJg))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.UpdateStampCancel(condition);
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
        /// 积分兑换印花
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult IntegralToStamp(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Keyed by operator, branch and member rather than by a stamp number, so StampNo
                // is not looked at. All three of OperID, BranchJg and VipNo must be non-empty.
                if (string.IsNullOrEmpty(condition.OperID) || string.IsNullOrEmpty(condition.BranchJg) || string.IsNullOrEmpty(condition.VipNo))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.IntegralToStamp(condition);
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
        /// 返回优惠券对应信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetCardIdGiftno(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Only StampNo gates this lookup; Where is not considered, unlike GetLqInfoFromNo
                // below.
                if (string.IsNullOrEmpty(condition.StampNo))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.GetCardIdGiftno(condition);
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
        ///  返回优惠券对应信息
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetLqInfoFromNo(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Same either-key rule as GetStampFromNo: rejected only when StampNo and Where are
                // both empty. With Where alone set, the DAL receives a model whose StampNo is
                // empty.
                if (string.IsNullOrEmpty(condition.StampNo) && string.IsNullOrEmpty(condition.Where))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.GetLqInfoFromNo(condition);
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
        /// 优惠券使用
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult LqUse(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // The most demanding check in this class: StampNo, BranchJg, OperID and Jh must
                // all be non-empty. The first empty one short-circuits the rest.
                if (string.IsNullOrEmpty(condition.StampNo) || string.IsNullOrEmpty(condition.BranchJg) || string.IsNullOrEmpty(condition.OperID) || string.IsNullOrEmpty(condition.Jh))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.LqUse(condition);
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
        /// 优惠券领取（销售单据）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult LqSale(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Requires the sheet number alongside the stamp number. LqPub below checks StampNo
                // alone.
                if (string.IsNullOrEmpty(condition.StampNo) || string.IsNullOrEmpty(condition.SheetNo))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.LqSale(condition);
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
        /// 优惠券领取批售
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult LqPub(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Only StampNo is required; SheetNo, which LqSale insists on, is not checked here.
                if (string.IsNullOrEmpty(condition.StampNo))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.LqPub(condition);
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
        /// 优惠券自动领用
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult LqGiveAuto(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Keyed by BranchJg and Type, with no stamp number involved. For example, BranchJg
                // set with Type "" gives E1003.
                if (string.IsNullOrEmpty(condition.BranchJg) || string.IsNullOrEmpty(condition.Type))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.LqGiveAuto(condition);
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
        /// 优惠券向电子平台推送（调用存储过程）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult LqSendElecBef(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Only TempSheet is checked; LqSendBef applies the same rule.
                if (string.IsNullOrEmpty(condition.TempSheet))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.LqSendElecBef(condition);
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
        /// 优惠券向电子平台推送（电子档填入数据）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult LqSendElec(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // There is no field check before this DAL call, so any condition reaches
                // stampdal.LqSendElec. Failure can only come back as E1001 from an exception,
                // never as E1003.
                tmpResult.data = stampdal.LqSendElec(condition);
                tmpResult.bResult = true;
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
        /// 优惠券向FD推送（先调用存储过程）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult LqSendBef(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                if (string.IsNullOrEmpty(condition.TempSheet))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.LqSendBef(condition);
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
        /// 优惠券向FD推送（以电子档填入数据）
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult LqSend(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // As in LqSendElec, the model is forwarded without checks. Even a null condition
                // is passed on to the DAL instead of failing on a field read here.
                tmpResult.data = stampdal.LqSend(condition);

                tmpResult.bResult = true;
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
        /// 针对会员优惠券查询
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult GetVipLqInfo(StampModel condition)
        {
            BizResult tmpResult = new BizResult();
            try
            {
                // Member-scoped query: only VipNo is required, and StampNo is not consulted.
                if (string.IsNullOrEmpty(condition.VipNo))
                {
                    tmpResult.bResult = false;
                    tmpResult.ErrMsg = "请求参数为空，无效的请求!";
                    tmpResult.ErrID = ErrorType.E1003;
                }
                else
                {
                    tmpResult.data = stampdal.GetVipLqInfo(condition);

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
        public override object Comand(StampModel condition)
        {
            // condition.bizType is read outside any try, so a null condition throws from Comand
            // itself instead of coming back as a BizResult.
            switch (condition.bizType)
            {
                // Each case maps an EnumBizType value to the method of the same name with the same
                // condition. The order of cases has no effect, because every case returns and each
                // returned BizResult is boxed as object.
                case EnumBizType.GetStampFromNo:
                    return GetStampFromNo(condition);
                case EnumBizType.UpdateStampPub:
                    return UpdateStampPub(condition);
                case EnumBizType.UpdateStampSale:
                    return UpdateStampSale(condition);
                case EnumBizType.UpdateStampValid:
                    return UpdateStampValid(condition);
                case EnumBizType.UpdateStampCancel:
                    return UpdateStampCancel(condition);
                case EnumBizType.IntegralToStamp:
                    return IntegralToStamp(condition);
                case EnumBizType.GetCardIdGiftno:
                    return GetCardIdGiftno(condition);
                case EnumBizType.GetLqInfoFromNo:
                    return GetLqInfoFromNo(condition);
                case EnumBizType.LqUse:
                    return LqUse(condition);
                case EnumBizType.LqSale:
                    return LqSale(condition);
                case EnumBizType.LqPub:
                    return LqPub(condition);
                case EnumBizType.LqGiveAuto:
                    return LqGiveAuto(condition);
                case EnumBizType.LqSendElecBef:
                    return LqSendElecBef(condition);
                case EnumBizType.LqSendElec:
                    return LqSendElec(condition);
                case EnumBizType.LqSendBef:
                    return LqSendBef(condition);
                case EnumBizType.LqSend:
                    return LqSend(condition);
                case EnumBizType.GetVipLqInfo:
                    return GetVipLqInfo(condition);         
            }
            // Reached only for bizType values with no case above; those go to base.Comand
            // untouched.
            return base.Comand(condition);
        }
        #endregion
    }
}
