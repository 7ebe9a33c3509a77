/*
 * Wraps ADO.NET calls to SQL Server: opening a connection from the configured string, running
 * batches of non-query statements in one transaction, reading tables, scalars and schemas, calling
 * stored procedures and bulk-copying DataTables. The caller owns the connection: it gets one from
 * CreateSqlConnetion, passes it to the other methods, and releases it with Close. Some methods
 * begin and finish their own transaction on that connection, while others take a transaction the
 * caller began and leave commit or rollback to the caller. Failures are logged and reported as
 * false in the batch and procedure methods, but thrown by the rest. Every command except the
 * schema query uses a 3600-second (one hour) timeout.
 */
using MILELOR.POSService.DataUtility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace MILELOR.POSService.DBUtility
{
    /// <summary>
    /// Holds no open connection of its own, only the connection string, so one instance can serve
    /// many connections in turn.
    /// </summary>
    public class SQLHelper
    {
        //连接字符串
        private string connectionString = PubConstant.ConnectionString; 
        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <returns></returns>
        public SqlConnection CreateSqlConnetion()
        {
            // On failure the exception is only logged, so the returned value may be null (the
            // constructor threw) or a connection that is not open (Open threw); callers must check
            // before use.
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(connectionString);
                if (conn.State == ConnectionState.Open)
                    conn.Close();
                conn.Open();
            }
            catch (Exception ex)
            {
                Utils.Log(ex.ToString());
            }
            return conn;
        }

        /// <summary>
        /// Runs every statement in the list inside one transaction it begins on the given
        /// connection, which must already be open. The transaction is committed only if all
        /// statements succeed. On a SqlException it rolls back, puts the message in errMsg and
        /// returns false. Exceptions of other types are not caught here and reach the caller.
        /// </summary>
        public bool ExecuteSql(SqlConnection connetion, List<string> sqlstrs,ref string errMsg)
        {
            bool IsSuccess = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = connetion;
                cmd.CommandTimeout = 3600;
                // BeginTransaction fails if the connection is closed or already has a pending
                // transaction, and that happens before the try, so such errors reach the caller
                // directly.
                SqlTransaction trans = connetion.BeginTransaction();
                cmd.Transaction = trans;
                try
                {
                    int j = 0;
                    for (int i = 0; i < sqlstrs.Count; i++)
                    {
                        string sqlstr = sqlstrs[i];
                        // Skips blank entries and single-character ones. For example, ";" or "  "
                        // is not sent, while "GO" (two characters) is executed.
                        if (sqlstr.Trim().Length > 1)
                        {
                            cmd.CommandText = sqlstr;
                            cmd.CommandTimeout = 3600;
                            j += cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                    IsSuccess = true;
                }
                catch (SqlException e)
                {
                    IsSuccess = false;
                    errMsg = e.Message;
                    Utils.Log("SQLHELPER","ExecuteSql", e.ToString());
                    // A failed rollback is swallowed so the original SQL error message stays what
                    // the caller sees in errMsg.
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
                    // Disposing after a commit or rollback is harmless, and it frees the
                    // transaction whichever way the try ended.
                    trans.Dispose();
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Same behaviour as the instance ExecuteSql, callable without an instance. Its log entries
        /// use the same "ExecuteSql" label, so the two cannot be told apart in the log.
        /// </summary>
        public static bool ExecuteSql2(SqlConnection connetion, List<string> sqlstrs, ref string errMsg)
        {
            bool IsSuccess = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = connetion;
                cmd.CommandTimeout = 3600;
                SqlTransaction trans = connetion.BeginTransaction();
                cmd.Transaction = trans;
                try
                {
                    int j = 0;
                    for (int i = 0; i < sqlstrs.Count; i++)
                    {
                        string sqlstr = sqlstrs[i];
                        if (sqlstr.Trim().Length > 1)
                        {
                            cmd.CommandText = sqlstr;
                            cmd.CommandTimeout = 3600;
                            j += cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                    IsSuccess = true;
                }
                catch (SqlException e)
                {
                    IsSuccess = false;
                    errMsg = e.Message;
                    Utils.Log("SQLHELPER", "ExecuteSql", e.ToString());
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
            return IsSuccess;
        }

        /// <summary>
        /// Runs one statement inside a transaction the caller already began. Nothing is caught, so
        /// the result is true or an exception. Commit or rollback stays with the caller.
        /// </summary>
        public bool ExecuteSql(SqlConnection connetion,SqlTransaction trans,String sqlstrs)
        {
            bool IsSuccess = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = connetion;
                cmd.CommandText = sqlstrs;
                cmd.Transaction = trans;
                cmd.CommandTimeout = 3600;
                cmd.ExecuteNonQuery();
                IsSuccess = true;
            }
            return IsSuccess;
        }

        public DataTable Query(SqlConnection connetion, SqlTransaction trans, string SQLString)
        {
            DataTable dt = new DataTable();
            // A null or empty query returns an empty table with no columns instead of going to the
            // server.
            if (!string.IsNullOrEmpty(SQLString))
            {
                // The adapter opens and closes the connection itself only if it was closed. With a
                // caller's transaction the connection is already open and stays so.
                SqlDataAdapter command = new SqlDataAdapter(SQLString, connetion);
                command.SelectCommand.Transaction = trans;
                command.SelectCommand.CommandTimeout = 3600;
                command.Fill(dt);
            }
            return dt;
        }

        public object GetSingle(SqlConnection connetion, SqlTransaction trans, string SQLString)
        {
            using (SqlCommand cmd = new SqlCommand(SQLString, connetion))
            {
                cmd.Transaction = trans;
                cmd.CommandTimeout = 3600;
                // ExecuteScalar gives the first column of the first row, or null when there are no
                // rows. Mapping DBNull to null below makes "no row" and "NULL value" look the same
                // to callers.
                object obj = cmd.ExecuteScalar();
                if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
                {
                    return null;
                }
                else
                {
                    return obj;
                }
            }
        }

        /// <summary>
        /// Runs a stored procedure in its own transaction and returns true on commit. On any
        /// exception it sets aMsg, logs the server/database, procedure name and each parameter as
        /// "name:value" on its own line, then tries to roll back. aMsg is left untouched on
        /// success.
        /// </summary>
        public bool RunProcedure(SqlConnection connetion, string storedProcName, IDataParameter[] parameters,ref string aMsg)
        {
            StringBuilder sbParamlog = new StringBuilder();
            bool isone = false;
            // The using block disposes the transaction on every path, and disposing one that was
            // not committed rolls it back on the server.
            using (SqlTransaction trans = connetion.BeginTransaction())
            {
                try
                {
                    SqlCommand command = BuildQueryCommand(connetion, storedProcName, parameters);
                    command.Transaction = trans;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = 3600;
                    command.ExecuteNonQuery();
                    trans.Commit();
                    isone = true;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    aMsg = error.Message;
                    isone = false;
                    foreach (IDataParameter parameter in parameters)
                    {
                        sbParamlog.Append(parameter.ParameterName + ":" + parameter.Value + "\r\n");
                    }
                    string errormsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                    Utils.Log(string.Format(errormsg, connetion.DataSource + "/" + connetion.Database, storedProcName, sbParamlog, error.ToString()));
                    
                    try
                    {
                        trans.Rollback();
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    aMsg = ex.Message;
                    isone = false;
                    foreach (IDataParameter parameter in parameters)
                    {
                        sbParamlog.Append(parameter.ParameterName + ":" + parameter.Value + "\r\n");
                    }
                    string errormsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                    Utils.Log(string.Format(errormsg, connetion.DataSource + "/" + connetion.Database, storedProcName, sbParamlog, ex.ToString()));
                    try
                    {
                        trans.Rollback();
                    }
                    catch { }
                }
            }
            return isone;
        }

        /// <summary>
        /// Adds each non-null parameter to a new stored-procedure command. Each entry is cast to
        /// SqlParameter, so an IDataParameter of another provider throws here. A SqlParameter can
        /// belong to one command only, so the same array cannot be reused for a second live
        /// command.
        /// </summary>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter != null)
                {
                    // An input value left as null would make SqlClient omit the parameter. Setting
                    // DBNull sends an explicit SQL NULL instead. Output and ReturnValue parameters
                    // are left as they are.
                    if ((parameter.Direction == ParameterDirection.InputOutput ||
                        parameter.Direction == ParameterDirection.Input) &&
                        parameter.Value == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        /// <summary>
        /// 关闭数据库链接
        /// </summary>
        /// <param name="connetion"></param>
        public void Close(SqlConnection connetion)
        {
            // Accepts null, so it can be called on whatever CreateSqlConnetion returned.
            if (connetion != null)
            {
                connetion.Close();
                connetion.Dispose();
            }
        }

        /// <summary>
        /// FillSchema with SchemaType.Source returns tables with the query's columns, types and
        /// keys but no rows. A SqlException is logged and rethrown as a plain Exception carrying
        /// only its message, and other exceptions pass through unchanged.
        /// </summary>
        public DataSet QuerySchema(SqlConnection connetion,string SQLString)
        {
            DataSet ds = new DataSet();
            try
            {
                using (SqlDataAdapter command = new SqlDataAdapter(SQLString, connetion))
                {
                    command.FillSchema(ds, SchemaType.Source);
                }
            }
            catch (SqlException ex)
            {
                Utils.Log("SQLHELPER","QuerySchema",ex.ToString());
                throw new Exception(ex.Message);
            }
            return ds;
        }

        /// <summary>
        /// Bulk-copies every row of dt into the named table within the caller's transaction. It
        /// returns true or throws, so rollback on failure stays with the caller.
        /// </summary>
        public bool ImportDB(SqlConnection sqlcon, string table, SqlTransaction transaction, DataTable dt)
        {
            bool IsSuccess = false;
            SqlCommand cmd = sqlcon.CreateCommand();
            cmd.Connection = sqlcon;
            cmd.Transaction = transaction;
            // With no column mappings set, SqlBulkCopy matches source to destination columns by
            // position. For example, dt column 0 goes to the table's first column, so dt's column
            // order must follow the table's.
            SqlBulkCopy bulkCopy = new SqlBulkCopy(sqlcon, SqlBulkCopyOptions.Default, transaction);
            bulkCopy.BulkCopyTimeout = 3600;
            bulkCopy.DestinationTableName = table;

            bulkCopy.WriteToServer(dt);
            IsSuccess = true;
            return IsSuccess;
        }


        /// <summary>
        /// Static form of ImportDB with the same bulk copy. Failures are thrown to the caller
        /// rather than returned as false.
        /// </summary>
        public static bool ImportDB(SqlConnection sqlcon, string table, SqlTransaction transaction, DataTable dt,ref string errMsg)
        {
            bool IsSuccess = false;
            SqlCommand cmd = sqlcon.CreateCommand();
            cmd.Connection = sqlcon;
            cmd.Transaction = transaction;
            SqlBulkCopy bulkCopy = new SqlBulkCopy(sqlcon, SqlBulkCopyOptions.Default, transaction);
            bulkCopy.BulkCopyTimeout = 3600;
            bulkCopy.DestinationTableName = table;

            bulkCopy.WriteToServer(dt);
            IsSuccess = true;
            return IsSuccess;
        }
    }

    /// <summary>
    /// SQL参数类
    /// </summary>
    public struct SqlParameters
    {
        /// <summary>
        /// 命令名
        /// </summary>	
        public string key;

        /// <summary>
        /// SQL参数集合
        /// </summary>	
        public SqlParameterCollection cachedParms;
    }

    /// <summary>
    /// 表单保存完引擎的后续动作（不写默认“0：不需要”）
    /// </summary>
    public enum EffentNextType
    {
        /// <summary>
        /// 不需要
        /// </summary>
        None = 0,

        /// <summary>
        /// 当存在执行语句则执行（无事务）
        /// </summary>
        WhenHaveContine = 1,

        /// <summary>
        /// 当不存在符合SQL语句时执行（无事务）
        /// </summary>
        WhenNoHaveContine = 2,

        /// <summary>
        /// 必须影响行数大于0（有事务）
        /// </summary>
        ExcuteEffectRows = 3,

        /// <summary>
        /// 写入待办事宜（有事务）
        /// </summary>
        SolicitationEvent = 4
    }
}
