/*
 * Runs SQL Server commands on connections the caller gets from Open and later releases through
 * Close. Multi-statement batches and stored procedures run inside a transaction the method begins
 * itself and then commits or rolls back. The single-statement, query, scalar and bulk-copy methods
 * instead take the caller's SqlTransaction and leave commit and rollback to the caller. SQL errors
 * in the self-managed methods are logged through DataUtil.Log and reported by a false result and a
 * message, while the other methods let exceptions reach the caller. Most commands raise the
 * timeout well above the default, from 300 up to 3600 seconds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MILELOR.PosTransfer.DataUtility;

namespace MILELOR.DataSync.DBUtility
{
    /// <summary>
    /// SQL语句辅助类
    /// </summary>
    public class SQLHelper
    {
        /// <summary>
        /// Copied from PubConstant.ConnectionString when the instance is created. A later change to
        /// the static value does not reach an existing instance.
        /// </summary>
        string connectionString = PubConstant.ConnectionString;

        public SqlConnection Open()
        {
            SqlConnection con = null;
            // If construction or opening throws, the error is logged and con is still returned. It
            // is null when the constructor rejected the connection string, so the result may be
            // null or not open.
            try
            {
                con = new SqlConnection(connectionString);
                if (con.State == System.Data.ConnectionState.Open)
                {
                    con.Close();
                }
                con.Open();
            }
            catch (Exception ex)
            {
                DataUtil.Log(ex.ToString());
            }
            return con;

        }

        #region 数据库语言
        #region 执行一次

        /// <summary>
        /// 执行一次
        /// </summary>
        /// <param name="connetion"></param>
        /// <param name="sqlstrs"></param>
        public bool ExecuteSql(SqlConnection connetion, List<string> sqlstrs, ref string errMsg)
        {
            bool flag = false;
            using (SqlCommand sqlcmd = new SqlCommand())
            {
                sqlcmd.Connection = connetion;
                sqlcmd.CommandTimeout = 600;
                // BeginTransaction needs an already open connection. Every statement in sqlstrs
                // runs under this one transaction, so either all of them commit or, on a
                // SqlException, all are rolled back.
                SqlTransaction trans = connetion.BeginTransaction();
            
                sqlcmd.Transaction = trans;
                try
                {
                    int rows = 0;
                    for (int i = 0; i < sqlstrs.Count; i++)
                    {
                        string cmdtext = sqlstrs[i];
                        // Entries with at most one non-space character are skipped. For example,
                        // ["", ";", "delete from t"] runs only the delete.
                        if (cmdtext.Trim().Length > 1)
                        {
                            sqlcmd.CommandText = cmdtext;
                            sqlcmd.CommandTimeout = 600;
                            rows += sqlcmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                    flag = true;
                }
                catch (SqlException sqlException)
                {
                    flag = false;
                    errMsg = sqlException.Message;
                    DataUtil.Log("SQLHELPER", "ExecuteSql", sqlException.ToString());
                    // A failed rollback is ignored, so errMsg keeps the original SQL error.
                    try
                    {
                        trans.Rollback();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    trans.Dispose();
                }
            }
            return flag;

        }

        #endregion

        #region 执行多个
        /// <summary>
        /// Runs one command text inside the caller's transaction. It never returns false, because
        /// any failure throws to the caller, which then decides whether to roll back.
        /// </summary>
        public bool ExecuteSql(SqlConnection connetion, SqlTransaction trans, string sqlstrs)
        {
            bool flag = false;
            using (SqlCommand sqlcmd = new SqlCommand())
            {
                sqlcmd.Connection = connetion;
                sqlcmd.CommandText = sqlstrs;
                sqlcmd.Transaction = trans;
                sqlcmd.CommandTimeout = 300;
                sqlcmd.ExecuteNonQuery();
                flag = true;
            }
           
            return flag;

        }

        #endregion

        #region 执行查询语句
        /// <summary>
        /// 执行查询语句
        /// </summary>
        public DataTable Query(SqlConnection connetion, SqlTransaction trans, string SQLString)
        {
            DataTable DT = new DataTable();
            // A null or empty statement yields an empty table with no round trip to the server.
            if (!string.IsNullOrEmpty(SQLString))
            {
                SqlDataAdapter DA = new SqlDataAdapter(SQLString, connetion);
                // The adapter's command must carry the transaction pending on the connection, or
                // SqlClient refuses to run it.
                DA.SelectCommand.Transaction = trans;
                DA.SelectCommand.CommandTimeout = 3600;
                DA.Fill(DT);
            }
            return DT;
        }

        #endregion

        /// <summary>
        /// 执行查询语句，返回第一行第一列的值
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>查询结果，无结果时为null</returns>
        public object GetSingle(SqlConnection connetion, SqlTransaction trans, string SQLString)
        {
            using (SqlCommand cmd = new SqlCommand(SQLString, connetion))
            {
                cmd.Transaction = trans;
                cmd.CommandTimeout = 3600;
                object obj = cmd.ExecuteScalar();
                // Both a missing row (null) and a SQL NULL (DBNull) map to null, so callers need
                // only one check.
                if ((Object.Equals(obj, null)) || (Object.Equals(obj, System.DBNull.Value)))
                {
                    return null;
                }
                else
                {
                    return obj;
                }
            }
        }
        #endregion

        public bool RunProcedure(SqlConnection connetion, string storedProcName, IDataParameter[] parameters, ref string aMsg)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool bolTa = false;
            // The procedure gets its own transaction on an already open connection. The using
            // block disposes the transaction after the commit or rollback.
            using (SqlTransaction transaction = connetion.BeginTransaction())
            {
                try
                {
                    // BuildQueryCommand attaches the parameters. The transaction is set afterwards
                    // because a connection with a pending transaction only runs commands enlisted
                    // in it.
                    SqlCommand sqlcmd = BuildQueryCommand(connetion, storedProcName, parameters);
                    sqlcmd.Transaction = transaction;
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 3600;
                    sqlcmd.ExecuteNonQuery();
                    transaction.Commit();
                    bolTa = true;
                }
                catch (SqlException ex)
                {
                    aMsg = ex.Message;
                    bolTa = false;
                    // Each parameter is appended as "name:value" on its own line, so the log entry
                    // shows the exact arguments of the failed call.
                    foreach (IDataParameter var in parameters)
                    {
                        sb.Append(var.ParameterName + ":" + var.Value + "\r\n");
                    }
                    DataUtil.Log(string.Format("数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};", connetion.DataSource, storedProcName, sb, ex.ToString()));
                    try
                    {
                        // Rollback errors are swallowed, so aMsg and the false result still
                        // describe the original failure.
                        transaction.Rollback();
                    }
                    catch
                    {
                    }
                }
                catch (Exception m)
                {
                    // Non-SQL failures get the same handling as SqlException above: message,
                    // parameter log and rollback.
                    aMsg = m.Message;
                    bolTa = false;
                    foreach (IDataParameter var in parameters)
                    {
                        sb.Append(var.ParameterName + ":" + var.Value + "\r\n");
                    }
                    DataUtil.Log(string.Format("数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};", connetion.DataSource, storedProcName, sb, m.ToString()));
                    try
                    {
                        transaction.Rollback();
                    }
                    catch
                    {
                    }
                }
            }
            return bolTa;
        }

        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand sqlcmd = new SqlCommand(storedProcName, connection);
            sqlcmd.CommandType = CommandType.StoredProcedure;
            // Null entries in parameters are skipped.
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter != null)
                {
                    // 检查未分配值的输出参数,将其分配以DBNull.Value.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value == null))
                    {
                        // SqlClient treats a null Value as an omitted parameter. Input values are
                        // therefore replaced with DBNull.Value, which sends SQL NULL instead.
                        parameter.Value = DBNull.Value;
                    }
                    sqlcmd.Parameters.Add(parameter);

                }
            }
            return sqlcmd;
        }

        #region 关闭链接
        public void Close(SqlConnection connetion)
        {
            // Accepts null. The connection is both closed and disposed, so it cannot be reopened
            // afterwards.
            if (connetion != null)
            {
                connetion.Close();
                connetion.Dispose();
            }
        }
        #endregion


        #region 构造DataSet表架构
        /// <summary>
        /// 构造DataSet表架构
        /// </summary>
        /// <param name="connetion">数据库连接</param>
        /// <param name="SQLString">查询语句</param>
        public DataSet QuerySchema(SqlConnection connetion, string SQLString)
        {
            DataSet DS = new DataSet();
            try
            {
                using (SqlDataAdapter DA = new SqlDataAdapter(SQLString, connetion))
                {
                    // SchemaType.Source fetches column definitions, keys and constraints as the
                    // database reports them, without loading any rows.
                    DA.FillSchema(DS, SchemaType.Source);
                }
            }
            catch (SqlException sqlException)
            {
                DataUtil.Log("SQLHELPER", "QuerySchema", sqlException.ToString());
                // The error is logged first, then rethrown as a plain Exception carrying only the
                // message. The full SqlException details remain in the log.
                throw new Exception(sqlException.Message);
            }

            return DS;

        }
        #endregion

        /// <summary>
        /// 将DataTable导入至sqlserver数据表中
        /// </summary>
        /// <param name="table">要导入的数据表名</param>
        /// <param name="dt">dtl表结构的datatable</param>
        public bool ImportDB(SqlConnection sqlcon, string table, SqlTransaction transaction, DataTable dt)
        {
            bool flag = false;
            SqlCommand command = sqlcon.CreateCommand();
            command.Connection = sqlcon;
            command.Transaction = transaction;
            // The bulk copy joins the caller's transaction, so the rows are kept only if the
            // caller commits. Without column mappings, the columns of dt are matched to the
            // table's columns by position.
            SqlBulkCopy sqlCopy = new SqlBulkCopy(sqlcon, SqlBulkCopyOptions.Default, transaction);
            sqlCopy.BulkCopyTimeout = 3600;
            sqlCopy.DestinationTableName = table;
            sqlCopy.WriteToServer(dt);
            // Reached only when WriteToServer succeeds; any error propagates to the caller.
            flag = true;
            return flag;

        }
    }
}
