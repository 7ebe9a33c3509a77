/*
 * Pairs one SQL text with its parameters as one unit for ExecuteSqlTran; a null Parameters array
 * means the command runs without any.
 */
using System.Data.SqlClient;

namespace MILELOR.POSService.DBUtility
{
    /// <summary>
    /// 一条带参数的 SQL 命令（DbHelperSQL.ExecuteSqlTran 的事务单元）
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
