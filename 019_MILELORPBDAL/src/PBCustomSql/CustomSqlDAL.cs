/*
 * Runs SQL text supplied by the caller in `condition.parm` against the database chosen by
 * `condition.DB`. `ListSqlImplement` only executes the text and returns nothing. `SqlImplement`
 * runs it as a query and turns the resulting table into a string through
 * `CommonDAL.DataTableTOString`, using the `JsonData` setting.
 */
using System.Collections.Generic;
using System.Data;
using MILELOR.DBUtility;


using System.Data.Common;
using MILELOR.PB.Model.CustomSql;
using MILELOR.Utility;
using System.Data.SqlClient;

namespace MILELOR.PB.DAL.PBCustomSql
{
    public class CustomSqlDAL
    {
        #region

        public void ListSqlImplement(CustomSqlModel condition)
        {
            // A null condition or empty `parm` makes no database call at all.
            if (condition != null && !string.IsNullOrEmpty(condition.parm))
            {
                List<string> lstStrSql = new List<string>();
                // `ExecuteSqlTran` takes a list, so the single statement is wrapped in a
                // one-element list.
                lstStrSql.Add(condition.parm);
                // 执行语句
                new DbHelper(condition.DB).ExecuteSqlTran(lstStrSql);
            }
        }
        public string SqlImplement(CustomSqlModel condition)
        {
            string returnStr = string.Empty;
            if (condition != null && !string.IsNullOrEmpty(condition.parm))
            {
                // 执行语句
                DataTable tabResult = new DbHelper(condition.DB).QueryTableSqlTran(condition.parm, new DbParameter[0]);
                returnStr = CommonDAL.DataTableTOString(tabResult, condition.JsonData);

            }
            // The result is an empty string when the condition is null or `parm` is empty.
            return returnStr;
        }


      #endregion
    }
}
