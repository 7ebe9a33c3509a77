/*
 * Reads a system parameter for a branch through SystemDAL and wraps the outcome in a BizResult. A
 * request missing BranchJg or ParmId comes back as E1003 without reaching the DAL. Any exception
 * becomes an E1001 result carrying its message and a log entry, so callers check bResult rather
 * than catching.
 */
using System;
using MILELOR.PB.DAL.System;
using MILELOR.PB.Model;
using MILELOR.PB.Model.Interface;
using MILELOR.PB.Model.EnumModel;
using MILELOR.Utility;

namespace MILELOR.PB.BLL.System
{
    /// <summary>
    /// 系统参数BLL
    /// </summary>
    public class SystemBLL : MILELOR.PB.Model.Interface.IBase<Model.System.SystemModel, BizResult>
    {
        /// <summary>
        /// One DAL object per BLL instance, created with it and shared by every call on that
        /// instance.
        /// </summary>
        SystemDAL sysDal = new SystemDAL();
        /// <summary>
        /// 新增系统参数
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public override BizResult Insert(Model.System.SystemModel condition)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 删除系统参数
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public override BizResult Delete(Model.System.SystemModel condition)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 更新系统参数
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public override BizResult Update(Model.System.SystemModel condition)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public override BizResult Select(Model.System.SystemModel condition)
        {
            BizResult _Result = new BizResult();
            try
            {
                // Both keys must be non-empty; a null condition itself throws here and is reported
                // through the catch as E1001.
                if (String.IsNullOrEmpty(condition.BranchJg) || String.IsNullOrEmpty(condition.ParmId))
                {
                    _Result.bResult = false;
                    _Result.ErrMsg = "请求参数为空，无效的请求!";
                    _Result.ErrID = ErrorType.E1003;
                }
                else
                {
                    // data carries whatever GetSysParm returns, unchanged.
                    _Result.data = sysDal.GetSysParm(condition);
                    _Result.bResult = true;
                }
            }
            catch (Exception e)
            {
                _Result.bResult = false;
                _Result.ErrMsg = e.Message;
                _Result.ErrID = ErrorType.E1001;
                Log.WriteLog(this.GetType(), e);
            }
            return _Result;
        }
    }
}
