using System.Data;
using System.Data.SqlClient;

namespace MILELOR.DBUtility
{
    /// <summary>
    /// One step of a DbHelper batch: a SQL text with its parameters, or a DataTable that is bulk
    /// copied into the table named by its TableName (a #temp table or a *_ls table).
    /// </summary>
    public class CommandInfo
    {
        public string CommandText { get; set; }

        public SqlParameter[] Parameters { get; set; }

        public DataTable Table { get; set; }

        public CommandInfo()
        {
        }

        public CommandInfo(DataTable dt)
        {
            Table = dt;
        }

        public CommandInfo(string sqlText, SqlParameter[] para)
        {
            CommandText = sqlText;
            Parameters = para;
        }
    }
}
