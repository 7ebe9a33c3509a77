using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using MILELOR.PB.Model;
using MILELOR.Utility;

namespace MILELOR.DBUtility
{
    /// <summary>
    /// SQL Server access of the PB service. The server, port, user and password come from
    /// Config.xml (PosSrvConfig, decrypted by its getters); the database is the one a request
    /// names. Every call opens one connection and runs all its commands in one transaction.
    /// </summary>
    public class DbHelper
    {
        private readonly string connectionString;

        public DbHelper(string DB)
        {
            PosSrvConfig cfg = Xml.IISWinLoadCoinfig<PosSrvConfig>("Config.xml");
            if (cfg == null)
            {
                throw new Exception("Config.xml 配置文件读取失败！");
            }
            connectionString = string.Format("server={0},{1};database={2};uid={3};pwd={4}", cfg.DBIP, cfg.DBPort, DB, cfg.DBUser, cfg.DBPwd);
        }

        /// <summary>
        /// Runs the query and returns its last result set.
        /// </summary>
        public DataTable QueryTableSqlTran(string SQLString, params DbParameter[] cmdParms)
        {
            DataTable dt = null;
            Run(tran =>
            {
                dt = Query(tran, SQLString, cmdParms);
            });
            return dt;
        }

        /// <summary>
        /// Runs the statements in one transaction; returns the rows they touched.
        /// </summary>
        public int ExecuteSqlTran(List<string> SQLStringList)
        {
            int count = 0;
            Run(tran =>
            {
                foreach (string sql in SQLStringList)
                {
                    if (!string.IsNullOrWhiteSpace(sql))
                    {
                        count += Execute(tran, sql, null);
                    }
                }
            });
            return count;
        }

        /// <summary>
        /// Runs the commands in one transaction; returns the rows they touched.
        /// </summary>
        public int ExecuteSqlTran(List<CommandInfo> cmdList)
        {
            int count = 0;
            Run(tran =>
            {
                foreach (CommandInfo cmd in cmdList)
                {
                    count += Execute(tran, cmd.CommandText, cmd.Parameters);
                }
            });
            return count;
        }

        /// <summary>
        /// Runs the commands in one transaction: SQL texts are executed, DataTables are bulk
        /// copied into the table their TableName names, on the same connection, so a #temp table
        /// made by an earlier command is still there.
        /// </summary>
        public bool dataExecuteSqlTran(List<CommandInfo> cmdList)
        {
            Run(tran =>
            {
                foreach (CommandInfo cmd in cmdList)
                {
                    if (cmd.Table != null)
                    {
                        using (SqlBulkCopy bulk = new SqlBulkCopy(tran.Connection, SqlBulkCopyOptions.Default, tran))
                        {
                            bulk.DestinationTableName = cmd.Table.TableName;
                            foreach (DataColumn col in cmd.Table.Columns)
                            {
                                bulk.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                            }
                            bulk.WriteToServer(cmd.Table);
                        }
                    }
                    else
                    {
                        Execute(tran, cmd.CommandText, cmd.Parameters);
                    }
                }
            });
            return true;
        }

        /// <summary>
        /// Runs the commands in one transaction; false, and nothing kept, when one of them
        /// touches no row.
        /// </summary>
        public bool NewExecuteSqlTran(List<CommandInfo> cmdList)
        {
            return ExecuteAllTouch(cmdList, 0);
        }

        /// <summary>
        /// Replaces a member's labels: the first command (the delete) may touch no row, every
        /// insert after it must touch one, else false and nothing is kept.
        /// </summary>
        public bool UpdateVipLabelInfo(List<CommandInfo> cmdList)
        {
            return ExecuteAllTouch(cmdList, 1);
        }

        /// <summary>
        /// Runs one statement in a transaction; returns the rows it touched.
        /// </summary>
        public int ExecuteSqlCount(string SQLString, SqlParameter[] cmdParms)
        {
            int count = 0;
            Run(tran =>
            {
                count = Execute(tran, SQLString, cmdParms);
            });
            return count;
        }

        /// <summary>
        /// Runs the commands in one transaction and returns the last one's result set as JSON or
        /// tab text.
        /// </summary>
        public string GetVipSaleIntegral(List<CommandInfo> cmdList, bool JsonData)
        {
            return QueryLast(cmdList, JsonData);
        }

        /// <summary>
        /// Same as GetVipSaleIntegral, for the coupon gift preparation.
        /// </summary>
        public string LqSendElecBef(List<CommandInfo> cmdList, bool JsonData)
        {
            return QueryLast(cmdList, JsonData);
        }

        private bool ExecuteAllTouch(List<CommandInfo> cmdList, int checkFrom)
        {
            bool touched = true;
            Run(tran =>
            {
                for (int i = 0; i < cmdList.Count && touched; i++)
                {
                    if (Execute(tran, cmdList[i].CommandText, cmdList[i].Parameters) <= 0 && i >= checkFrom)
                    {
                        Log.WriteLog(typeof(DbHelper), "语句未更新或新增数据：" + cmdList[i].CommandText);
                        touched = false;
                    }
                }
            }, () => touched);
            return touched;
        }

        private string QueryLast(List<CommandInfo> cmdList, bool JsonData)
        {
            DataTable dt = null;
            Run(tran =>
            {
                for (int i = 0; i < cmdList.Count; i++)
                {
                    if (i == cmdList.Count - 1)
                    {
                        dt = Query(tran, cmdList[i].CommandText, cmdList[i].Parameters);
                    }
                    else
                    {
                        Execute(tran, cmdList[i].CommandText, cmdList[i].Parameters);
                    }
                }
            });
            return ToText(dt, JsonData);
        }

        /// <summary>
        /// Opens the connection and a transaction, runs the work, commits when keep() holds and
        /// rolls back otherwise; an error rolls back and is thrown on.
        /// </summary>
        private void Run(Action<SqlTransaction> work, Func<bool> keep = null)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        work(tran);
                        if (keep == null || keep())
                        {
                            tran.Commit();
                        }
                        else
                        {
                            tran.Rollback();
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog(typeof(DbHelper), ex);
                        try { tran.Rollback(); } catch (Exception) { }
                        throw;
                    }
                }
            }
        }

        private static SqlCommand NewCommand(SqlTransaction tran, string sql, DbParameter[] cmdParms)
        {
            SqlCommand cmd = new SqlCommand(sql, tran.Connection, tran);
            if (cmdParms != null)
            {
                foreach (DbParameter p in cmdParms)
                {
                    if ((p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput) && p.Value == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        private static int Execute(SqlTransaction tran, string sql, DbParameter[] cmdParms)
        {
            using (SqlCommand cmd = NewCommand(tran, sql, cmdParms))
            {
                int rows = cmd.ExecuteNonQuery();
                // A caller may hand the same parameters to the next command.
                cmd.Parameters.Clear();
                return rows;
            }
        }

        private static DataTable Query(SqlTransaction tran, string sql, DbParameter[] cmdParms)
        {
            using (SqlCommand cmd = NewCommand(tran, sql, cmdParms))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                cmd.Parameters.Clear();
                return ds.Tables.Count > 0 ? ds.Tables[ds.Tables.Count - 1] : null;
            }
        }

        /// <summary>
        /// JSON, or rows of tab-ended values each ended by a newline (the DAL's text form).
        /// </summary>
        private static string ToText(DataTable dt, bool JsonData)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                return string.Empty;
            }
            if (JsonData)
            {
                return JsonHelp.ToJson(dt);
            }
            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                foreach (object v in row.ItemArray)
                {
                    sb.Append(Tl.ToString(v).Replace("\t", "").Replace("\n", "").Replace("\r", "") + "\t");
                }
                sb.Append("\n");
            }
            return sb.ToString();
        }
    }
}
