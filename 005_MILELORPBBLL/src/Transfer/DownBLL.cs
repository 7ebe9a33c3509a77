/*
 * Serves the download side of sparse-file transfer by forwarding requests to DownDAL and wrapping
 * each answer in a BizResult. Comand is the entry point: it reads bizType from the DownModel and
 * routes to the helper methods, while Select returns the cloud's highest update sign. Each helper
 * follows one pattern: a new BizResult, then, for some helpers, a check that table_name is set
 * (E1003 if not). The DAL result is then stored in data with bResult true, and on any exception
 * bResult is false, with the message, E1001 and a log entry.
 */
using System;
using MILELOR.PB.Model;
using MILELOR.PB.Model.Interface;
using MILELOR.PB.Model.EnumModel;
using MILELOR.PB.DAL.Transfer;
using MILELOR.Utility;
using MILELOR.PB.Model.Transfer;


namespace MILELOR.PB.BLL.Transfer
{
    /// <summary>
    /// 稀疏文件下载BLL
    /// </summary>
    public class DownBLL : MILELOR.PB.Model.Interface.IBase<DownModel, BizResult>
    {
        /// <summary>
        /// Shared by all methods of this instance; created once when the BLL is constructed.
        /// </summary>
        DownDAL downDal = new DownDAL();
        /// <summary>
        /// 新增稀疏文件下载
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public override BizResult Insert(DownModel condition)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 删除稀疏文件下载
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public override BizResult Delete(DownModel condition)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 更新稀疏文件下载
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public override BizResult Update(DownModel condition)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 获取云端最大更新标识
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public override BizResult Select(DownModel condition)
        {
            BizResult _Result = new BizResult();
            try
            {
                // No input check here; the condition goes to the DAL as received, and a failure
                // there surfaces only as an E1001 result.
                _Result.data = downDal.GetCloudMaxUpdateSign(condition);
                _Result.bResult = true;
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

        /// <summary>
        /// The helper methods are public, so callers can invoke them directly without going through
        /// Comand; they return the same result shape either way.
        /// </summary>
        public BizResult IsSqlanywhere(DownModel condition)
        {
            BizResult _Result = new BizResult();
            try
            {
                // Whatever the DAL returns is placed in data unchanged; an exception from the call
                // becomes bResult false with E1001 rather than propagating.
                _Result.data = downDal.IsSqlanywhere(condition);
                _Result.bResult = true;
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

        public BizResult GetChangeData(DownModel condition)
        {
            BizResult _Result = new BizResult();
            try
            {
                // table_name must be set before change data is fetched; null or empty returns
                // E1003 and the DAL is not called.
                if (String.IsNullOrEmpty(condition.table_name))
                {
                    _Result.bResult = false;
                    _Result.ErrMsg = "请求参数为空，无效的请求!";
                    _Result.ErrID = ErrorType.E1003;
                }
                else
                {
                    _Result.data = downDal.GetChangeData(condition);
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

        public BizResult GetColListAllSql(DownModel condition)
        {
            BizResult _Result = new BizResult();
            try
            {
                // Same guard as GetChangeData: the column list is fetched only for a named table.
                if (String.IsNullOrEmpty(condition.table_name))
                {
                    _Result.bResult = false;
                    _Result.ErrMsg = "请求参数为空，无效的请求!";
                    _Result.ErrID = ErrorType.E1003;
                }
                else
                {
                    _Result.data = downDal.GetColListAllSql(condition);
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

        public BizResult GetTableName(DownModel condition)
        {
            BizResult _Result = new BizResult();
            try
            {
                // Unlike the two methods above, table_name is not checked before the DAL call.
                _Result.data = downDal.GetTableName(condition);
                _Result.bResult = true;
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

        /// <summary>
        /// 下载稀疏文件
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public override object Comand(DownModel condition)
        {
            // bizType picks the operation: IsSqlanywhere, GetChangeData, GetColListAllSql and GetTableName go to the methods above, and any other
            // value is passed to the base Comand.
            switch (condition.bizType)
            {
                // Each case returns at once, so no break is needed and only one helper runs per
                // call.
                case EnumBizType.IsSqlanywhere: //获取数据库连接状态
                    return IsSqlanywhere(condition);
                case EnumBizType.GetChangeData: //获取变更数据
                    return GetChangeData(condition);
                case EnumBizType.GetColListAllSql: //获取列清单
                    return GetColListAllSql(condition);
                case EnumBizType.GetTableName: //获取表名
                    return GetTableName(condition);
                default: //下载稀疏文件
                    // Any other bizType is handed to the inherited Comand with the same condition;
                    // the four cases above return their BizResult as object.
                    return base.Comand(condition);
            }
        }
    }
}
