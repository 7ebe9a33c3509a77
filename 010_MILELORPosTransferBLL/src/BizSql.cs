using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using MILELOR.PosTransfer.DataUtility.Config;
using MILELOR.PosTransfer.DataUtility;
using MILELOR.PosTransfer.DAL.MSSQL;
using MILELOR.DataSync.DBUtility;

namespace MILELOR.PosTransfer.BLL
{
    /// <summary>
    /// Thin wrappers that run SQL against the database at Config.DBPath.
    /// </summary>
    public class BizSql
    {
        /// <summary>
        /// 增删改
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="sql"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool InsertORUpdate(TransferConfig Config,string sql, ref string ErrMsg)
        {
            return  AnywhereDbHelper.ExecuteSql(Config.DBPath, sql, ref ErrMsg);
        }
        
        /// <summary>
        /// 批量增删改
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="ListSql"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public bool ListInsertORUpdate(TransferConfig Config, List<string> ListSql, ref string ErrMsg)
        {
            // Returns true only when the transaction reports more than zero affected rows. A batch
            // that changes nothing counts as a failure.
            return AnywhereDbHelper.ExecuteSqlTran(Config.DBPath ,ListSql, ref ErrMsg) > 0 ? true : false;
        }

        /// <summary>
        /// 获取table
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataTable GetTable(TransferConfig Config, string sql)
        {
            return AnywhereDbHelper.QueryTable(Config.DBPath, sql);
        }

    }
}
