/*
 * Pairs one SQL text with its parameters, so ExecuteSqlTran can run several of them in one
 * transaction.
 */
using System.Data.SqlClient;

namespace MILELOR.V9VIP.DBUtility
{
    /// <summary>
    /// 一条带参数的SQL指令，供 DbHelperSQL.ExecuteSqlTran 在同一事务中执行
    /// </summary>
    public class CommandInfo
    {
        public string CommandText;
        public SqlParameter[] Parameters;

        public CommandInfo(string sqlText, SqlParameter[] para)
        {
            this.CommandText = sqlText;
            this.Parameters = para;
        }
    }
}
