/*
 * Routes custom SQL requests from a command dispatcher to a data-access object and wraps the
 * outcome in a BizResult. Comand reads the request's bizType and sends SqlImplement requests to
 * SqlImplement. SqlImplement picks a DAL call by the request's ReturnResults flag and turns any
 * exception into a failed result instead of rethrowing.
 */
using System;
using MILELOR.PB.Model.Interface;
using MILELOR.PB.Model.CustomSql;
using MILELOR.PB.Model;
using MILELOR.PB.Model.EnumModel;
using MILELOR.PB.DAL.PBCustomSql;
using MILELOR.Utility;

namespace MILELOR.PB.BLL.PBCustomSql
{
    /// <summary>
    /// 自定义SQL业务层
    /// </summary>
    public class CustomSqlBLL : IBase<CustomSqlModel, BizResult>
    {
        /// <summary>
        /// Created once per instance and shared by every call made on it.
        /// </summary>
        private CustomSqlDAL CSADL = new CustomSqlDAL();

        public override BizResult Insert(CustomSqlModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Delete(CustomSqlModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Update(CustomSqlModel condition)
        {
            throw new NotImplementedException();
        }

        public override BizResult Select(CustomSqlModel condition)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// SQL执行统一方法
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public BizResult SqlImplement(CustomSqlModel condition)
        {
            BizResult bizResult = new BizResult();
            try
            {
                    // Only this branch fills data; otherwise data keeps whatever a new BizResult
                    // holds.
                    if (condition.ReturnResults)
                    {
                        bizResult.data = CSADL.SqlImplement(condition);
                    }
                    else
                    {
                        CSADL.ListSqlImplement(condition);
                    }
                // Reached only when the chosen DAL call returns without throwing.
                bizResult.bResult = true;
            }
            catch (Exception ex)
            {
                // Failures are reported through the result with the exception message, error code
                // E1001 and a log entry, so callers must check bResult.
                bizResult.bResult = false;
                bizResult.ErrMsg = ex.Message;
                bizResult.ErrID = Model.ErrorType.E1001;
                Log.WriteLog(this.GetType(), ex);
            }
            return bizResult;
        }

        /// <summary>
        /// 指令执行方法
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public override object Comand(CustomSqlModel condition)
        {
            EnumBizType eBizType = condition.bizType;

            // Every bizType other than SqlImplement is handed to the base implementation.
            switch (eBizType)
            {
                case EnumBizType.SqlImplement:
                    return SqlImplement(condition);
                default:
                    return base.Comand(condition);
            }
        }
    }
}
