/*
 * Reads one system parameter value for a branch and returns it as a string formatted by
 * `CommonDAL.DataTableTOString`. Branch `"00"` reads the global table `sys_t_system` directly. Any
 * other branch first reads `sys_t_system_branch` and falls back to the global table when no row is
 * found.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using MILELOR.DBUtility;

using System.Data.Common;
using MILELOR.PB.Model.System;
using MILELOR.Utility;

namespace MILELOR.PB.DAL.System
{
   public  class SystemDAL
    {
       #region 系统参数表
       /// <summary>
       /// 获取系统参数
       /// </summary>
       public string GetSysParm(SystemModel condition)
       {
           string result = string.Empty;
           StringBuilder strSql = new StringBuilder();
           // Both `BranchJg` and `ParmId` are required; otherwise no query runs and an empty
           // string is returned.
           if (!string.IsNullOrEmpty(condition.BranchJg) && !string.IsNullOrEmpty(condition.ParmId))
           {
               SqlParameter[] parameters;
               // One parameter array serves every query below, including the global queries that
               // reference only `@ParmId`.
               parameters = new SqlParameter[2]
                    { new SqlParameter("@ParmId", SqlDbType.VarChar,20),
                      new SqlParameter("@BranchJg",SqlDbType.VarChar,6)
                    };
               parameters[0].Value = condition.ParmId;
               parameters[1].Value = condition.BranchJg;
               DataTable dt;
               // With `BranchJg` `"00"` and `ParmId` `"X"`, only `sys_t_system` is searched for
               // `"X"`.
               if (condition.BranchJg == "00")
               {
                   strSql.Append("Select sys_var_id as ParmId ,sys_var_value as ParmValue  From sys_t_system  Where sys_var_id = @ParmId ");                 
                   dt = new DbHelper(condition.DB).QueryTableSqlTran(strSql.ToStringEx(), parameters);
               }
               else
               {
                   strSql.Append(" Select sys_var_id as ParmId ,sys_var_value as ParmValue  From sys_t_system_branch   Where sys_var_id =@ParmId  And branch_no = @BranchJg "); 
                   dt = new DbHelper(condition.DB).QueryTableSqlTran(strSql.ToStringEx(), parameters);
                   // With `BranchJg` `"01"` and no branch row for `"X"`, a null or empty table
                   // triggers the global lookup.
                   if (dt == null || dt.Rows.Count <= 0)
                   {
                       // Without clearing, the second query would be appended after the first,
                       // producing invalid SQL.
                       strSql.Clear();
                       strSql.Append(" Select sys_var_id as ParmId ,sys_var_value as ParmValue  From sys_t_system   Where sys_var_id =@ParmId ");
                       dt = new DbHelper(condition.DB).QueryTableSqlTran(strSql.ToStringEx(), parameters);
                   }
               }

               // `dt` is the branch result when it had rows, otherwise the global result.
               result = CommonDAL.DataTableTOString(dt, condition.JsonData);
           }
           return result;
       }

       #endregion

    }
}
