/*
 * Takes an upload request carrying a JSON payload, a table type and a target DB, and routes it to
 * the matching UpDAL write. Insert first checks that the request is not empty and loads Config.xml
 * to get a debug flag. It then deserializes JsonInfo into the type named by TableType and rejects
 * unparsable or empty data. Otherwise it passes the objects, condition.DB and the flag to the DAL.
 * Every outcome, exceptions included, comes back as a BizResult whose bResult, ErrMsg and ErrID
 * tell the caller what happened.
 */
using MILELOR.PB.DAL.Transfer;
using MILELOR.PB.Model;
using MILELOR.PB.Model.Interface;
using MILELOR.PB.Model.Transfer;
using MILELOR.Utility;
using System;
using System.Collections.Generic;

namespace MILELOR.PB.BLL.Transfer
{
    /// <summary>
    /// 数据上传业务逻辑处理类
    /// </summary>
    public class UpBLL : IBase<UpModel, BizResult>
    {
        /// <summary>
        /// 数据上传对象
        /// </summary>
        private UpDAL upDal = new UpDAL();

        /// <summary>
        /// 上传数据
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public override BizResult Insert(UpModel condition)
        {
            BizResult result = new BizResult();
            // Everything below runs inside one try, so a null condition, a failing config load or
            // a DAL exception all end in the catch block with E1001 rather than reaching the
            // caller.
            try
            {
                // Both the payload and the type are required, but DB is not checked and goes to
                // the DAL as given. For example, an empty TableType stops here with E1003 before
                // any config is read, while JsonInfo "[]" with TableType "Log" passes here and
                // fails later with E1002.
                if (string.IsNullOrEmpty(condition.JsonInfo) || string.IsNullOrEmpty(condition.TableType))
                {
                    result.bResult = false;
                    result.ErrMsg = "请求参数为空，无效的请求!";
                    result.ErrID = ErrorType.E1003;
                    return result;
                }

                // The config is loaded on every call before the switch, even for Fetch, which does
                // not use it. A null result is handled in each branch that needs it by passing
                // false as the debug flag.
                PosSrvConfig posSrvConfig = Utility.Xml.IISWinLoadCoinfig<PosSrvConfig>("Config.xml");
                // TableType is matched exactly and case-sensitively, so a value such as "log"
                // falls to the default branch.
                switch (condition.TableType)
                {
                    case "Log":
                        List<pos_t_operator_log> logList = JsonHelp.ToObject<List<pos_t_operator_log>>(condition.JsonInfo);
                        // A null list means deserialization produced nothing, and an empty list
                        // means there are no rows. Both are reported as E1002, and the DAL is not
                        // called.
                        if (logList != null && logList.Count > 0)
                        {
                            if (posSrvConfig != null)
                            {
                                // IsDebug is lowered before the comparison, so "True" or "TRUE"
                                // turn debug on and any other text turns it off.
                                result.bResult = upDal.UpLogInfo(logList, condition.DB, posSrvConfig.IsDebug.ToLower() == "true");

                            }
                            else
                            {
                                result.bResult = upDal.UpLogInfo(logList, condition.DB, false);
                            }
                        }
                        else
                        {
                            result.bResult = false;
                            result.ErrMsg = "Json数据转对象失败或无数据";
                            result.ErrID = ErrorType.E1002;

                        }
                        break;
                    case "Money":
                        List<pos_t_money_inout> moneyList = JsonHelp.ToObject<List<pos_t_money_inout>>(condition.JsonInfo);
                        if (moneyList != null && moneyList.Count > 0)
                        {
                            if (posSrvConfig != null)
                            {
                                result.bResult = upDal.UpMoneyInout(moneyList, condition.DB, posSrvConfig.IsDebug.ToLower() == "true");
                            }
                            else
                            {
                                result.bResult = upDal.UpMoneyInout(moneyList, condition.DB, false);
                            }
                        }
                        else
                        {
                            result.bResult = false;
                            result.ErrMsg = "Json数据转对象失败或无数据";
                            result.ErrID = ErrorType.E1002;

                        }
                        break;
                    case "Deal":
                        DealModel dealModel = JsonHelp.ToObject<DealModel>(condition.JsonInfo);
                        // A deal is accepted only when its ListDealNow has at least one entry. No
                        // other member of DealModel is inspected here.
                        if (dealModel != null && dealModel.ListDealNow != null && dealModel.ListDealNow.Count > 0)
                        {
                            if (posSrvConfig != null)
                            {
                                result.bResult = upDal.UpDealInfo(dealModel, condition.DB, posSrvConfig.IsDebug.ToLower() == "true");
                            }
                            else
                            {
                                result.bResult = upDal.UpDealInfo(dealModel, condition.DB, false);
                            }
                        }
                        else
                        {
                            result.bResult = false;
                            result.ErrMsg = "Json数据转对象失败或无数据";
                            result.ErrID = ErrorType.E1002;

                        }
                        break;
                    case "Fetch":
                        // Fetch carries a plain list of strings and goes to DeleteFetchInfo
                        // without a debug flag, so posSrvConfig plays no part in this branch.
                        List<string> fetchList = JsonHelp.ToObject<List<string>>(condition.JsonInfo);
                        if (fetchList != null && fetchList.Count > 0)
                        {
                            result.bResult = upDal.DeleteFetchInfo(fetchList, condition.DB);
                        }
                        else
                        {
                            result.bResult = false;
                            result.ErrMsg = "Json数据转对象失败或无数据";
                            result.ErrID = ErrorType.E1002;

                        }
                        break;
                    case "Pay":
                        List<pos_t_bwpayflow> payList = JsonHelp.ToObject<List<pos_t_bwpayflow>>(condition.JsonInfo);
                        if (payList != null && payList.Count > 0)
                        {
                            if (posSrvConfig != null)
                            {
                                result.bResult = upDal.UpPayInfo(payList, condition.DB, posSrvConfig.IsDebug.ToLower() == "true");
                            }
                            else
                            {
                                result.bResult = upDal.UpPayInfo(payList, condition.DB, false);
                            }
                        }
                        else
                        {
                            result.bResult = false;
                            result.ErrMsg = "Json数据转对象失败或无数据";
                            result.ErrID = ErrorType.E1002;

                        }
                        break;
                    case "Order":
                        OrderModel order = JsonHelp.ToObject<OrderModel>(condition.JsonInfo);
                        // Unlike the list branches, Order checks only for a non-null object, so
                        // any OrderModel the parser produces reaches UpOrderInfo without further
                        // checks.
                        if (order != null)
                        {
                            if (posSrvConfig != null)
                            {
                                result.bResult = upDal.UpOrderInfo(order, condition.DB, posSrvConfig.IsDebug.ToLower() == "true");
                            }
                            else
                            {
                                result.bResult = upDal.UpOrderInfo(order, condition.DB, false);
                            }
                        }
                        else
                        {
                            result.bResult = false;
                            result.ErrMsg = "Json数据转对象失败或无数据";
                            result.ErrID = ErrorType.E1002;

                        }
                        break;
                    // An unrecognised type is reported as E1006 rather than as an empty-data
                    // error.
                    default:
                        result.bResult = false;
                        result.ErrMsg = "接口未实现此上传类型！";
                        result.ErrID = ErrorType.E1006;
                        break;
                }

            }
            catch (Exception ex)
            {
                // The exception message goes back to the caller in ErrMsg, and the full exception
                // is written to the log under this class's runtime type.
                result.bResult = false;
                result.ErrMsg = ex.Message;
                result.ErrID = ErrorType.E1001;
                Utility.Log.WriteLog(this.GetType(), ex);
            }
            // On success, bResult is whatever the DAL returned, and ErrMsg and ErrID are not set.
            // A DAL call that returns false is therefore reported as a failure with no error
            // message.
            return result;
        }
        public override BizResult Delete(UpModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Update(UpModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Select(UpModel condition)
        {
            throw new NotImplementedException();
        }
    }
}
