/*
 * Opens a new connection for each call through Open, builds every command through BuildCommand,
 * and disposes both before returning. The public methods come in two kinds. The core methods throw
 * on error. The wrappers that take ref errMsg catch the error, log it through LogError, and return
 * false, -1 or null instead. Every stored-procedure call goes through Run, which takes the
 * database work as a TransWork delegate and wraps it in a transaction when asked. DBLog records
 * operations in the database and only writes a file log if that insert fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MILELOR.V9VIP.DataUtility;

namespace MILELOR.V9VIP.DBUtility
{
    /// <summary>
    /// 金卡后台数据库访问类(SQL Server)，连接串取自 PubConstant.ConnectionString。
    /// 带 ref errMsg 的方法出错时写日志并通过 errMsg 返回错误；其余方法出错时抛出异常。
    /// </summary>
    public static class DbHelperSQL
    {
        /// <summary>
        /// Returns a connection that is already open; the caller owns it and must dispose it.
        /// </summary>
        private static SqlConnection Open()
        {
            SqlConnection connection = new SqlConnection(PubConstant.ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Every command made here has a 3600-second timeout. Input and InputOutput parameters
        /// whose Value is null are set to DBNull.Value, because ADO.NET does not send a parameter
        /// with a null Value. This changes the caller's own parameter objects.
        /// </summary>
        private static SqlCommand BuildCommand(SqlConnection connection, SqlTransaction trans, string cmdText, CommandType cmdType, IEnumerable<IDataParameter> parameters)
        {
            SqlCommand command = new SqlCommand(cmdText, connection, trans);
            command.CommandType = cmdType;
            command.CommandTimeout = 3600;
            if (parameters != null)
            {
                // Each IDataParameter is cast to SqlParameter here, so a parameter of another
                // provider throws InvalidCastException.
                foreach (SqlParameter parameter in parameters)
                {
                    if (parameter == null) continue;
                    if ((parameter.Direction == ParameterDirection.Input || parameter.Direction == ParameterDirection.InputOutput) && parameter.Value == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    // A SqlParameter can belong to only one command's collection at a time. This
                    // is why every caller clears Parameters after running a command, so the same
                    // objects can be used again.
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        private static void LogError(string where, string sql, IEnumerable<IDataParameter> parameters, Exception ex)
        {
            // The log line holds each non-null parameter as name:value, so failed calls can be
            // checked against the values actually passed.
            StringBuilder sbParam = new StringBuilder();
            if (parameters != null)
            {
                foreach (IDataParameter parameter in parameters)
                {
                    if (parameter != null) sbParam.Append(parameter.ParameterName + ":" + parameter.Value + "\r\n");
                }
            }
            Log.Error(string.Format("{0}；SQL/存储过程：{1}；参数{2};错误信息{3};", where, sql, sbParam, ex.Message));
        }

        #region 执行SQL语句
        public static int ExecuteSql(string SQLString)
        {
            return ExecuteSql(SQLString, new SqlParameter[0]);
        }

        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = Open())
            using (SqlCommand cmd = BuildCommand(connection, null, SQLString, CommandType.Text, cmdParms))
            {
                int rows = cmd.ExecuteNonQuery();
                // Frees the caller's parameters so they can be passed to another command.
                cmd.Parameters.Clear();
                return rows;
            }
        }

        public static bool ExecuteSql(string SQLString, ref string errMsg)
        {
            try
            {
                ExecuteSql(SQLString);
                return true;
            }
            catch (Exception ex)
            {
                // errMsg is set only on failure; on success it keeps whatever the caller passed
                // in.
                errMsg = ex.Message;
                LogError("ExecuteSql", SQLString, null, ex);
                return false;
            }
        }

        /// <summary>
        /// 执行带参数的SQL语句，影响行数大于0返回 true
        /// </summary>
        public static bool ExecuteSqlBoolean(string SQLString, params SqlParameter[] cmdParms)
        {
            // ExecuteNonQuery gives -1 for a statement that reports no row count, such as under
            // SET NOCOUNT ON, so such calls return false.
            return ExecuteSql(SQLString, cmdParms) > 0;
        }

        /// <summary>
        /// 在一个事务中执行一条SQL语句
        /// </summary>
        public static bool ExecuteSqlTran(string SQLString, ref string errMsg)
        {
            // A total of 0 rows still counts as success; only the -1 failure result gives false.
            return ExecuteSqlTran(new List<string> { SQLString }, ref errMsg) >= 0;
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句，返回影响的总行数；失败时回滚并返回 -1
        /// </summary>
        public static int ExecuteSqlTran(List<string> SQLStringList, ref string errMsg)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            foreach (string sql in SQLStringList)
            {
                // Null entries and entries that are one character or less after trimming are
                // dropped; for example ";" is skipped. If every entry is dropped, an empty
                // transaction commits and returns 0.
                if (!string.IsNullOrEmpty(sql) && sql.Trim().Length > 1) cmdList.Add(new CommandInfo(sql, null));
            }
            try
            {
                return ExecuteSqlTran(cmdList);
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                // The logged SQL is the full input list, including any entries that were skipped.
                LogError("ExecuteSqlTran", string.Join(";", SQLStringList.ToArray()), null, ex);
                return -1;
            }
        }

        /// <summary>
        /// 在一个事务中执行多条带参数的SQL语句，返回影响的总行数；失败时回滚并抛出异常
        /// </summary>
        public static int ExecuteSqlTran(List<CommandInfo> cmdList)
        {
            // All commands share one connection and one transaction. The first command that fails
            // rolls back the earlier ones, and the exception is rethrown. The count is the sum of
            // the ExecuteNonQuery results; for example, updates of 3 rows and 1 row return 4.
            using (SqlConnection connection = Open())
            using (SqlTransaction trans = connection.BeginTransaction())
            {
                try
                {
                    int count = 0;
                    foreach (CommandInfo info in cmdList)
                    {
                        using (SqlCommand cmd = BuildCommand(connection, trans, info.CommandText, CommandType.Text, info.Parameters))
                        {
                            count += cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                    }
                    trans.Commit();
                    return count;
                }
                catch
                {
                    trans.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// 返回查询结果的第一行第一列；无结果或为 NULL 时返回 null
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            return GetSingle(SQLString, new SqlParameter[0]);
        }

        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = Open())
            using (SqlCommand cmd = BuildCommand(connection, null, SQLString, CommandType.Text, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                // No row and a NULL value both become null, so callers only test for one case.
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        /// <summary>
        /// 在 Times 秒内连接并查询，用于测试连接：失败时写日志并返回 null
        /// </summary>
        public static object GetSingle(string SQLString, int Times)
        {
            try
            {
                // Copies the configured connection string with only ConnectTimeout changed. Times
                // is also used as the command timeout, so 5 allows up to 5 seconds to connect and
                // 5 more to run. BuildCommand's 3600 seconds does not apply here.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(PubConstant.ConnectionString);
                builder.ConnectTimeout = Times;
                using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    connection.Open();
                    cmd.CommandTimeout = Times;
                    object obj = cmd.ExecuteScalar();
                    return (obj == null || obj == DBNull.Value) ? null : obj;
                }
            }
            catch (Exception ex)
            {
                LogError("GetSingle", SQLString, null, ex);
                return null;
            }
        }

        /// <summary>
        /// 查询结果第一行第一列为非0数字或非数字的值时返回 true
        /// </summary>
        public static bool Exists(string strSql)
        {
            object obj = GetSingle(strSql);
            if (obj == null) return false;
            int count;
            // For example, "0" gives false, "3" gives true, and "1.5" or "abc" give true because
            // they do not parse as int.
            if (int.TryParse(obj.ToString(), out count)) return count != 0;
            return true;
        }

        /// <summary>
        /// 表是否存在
        /// </summary>
        public static bool TabExists(string TableName)
        {
            // The name goes in as a parameter, and object_id resolves it, so a schema-qualified
            // name such as dbo.t works. IsUserTable excludes views and other object types.
            SqlParameter parameter = new SqlParameter("@name", SqlDbType.NVarChar, 256);
            parameter.Value = TableName;
            return Exists("select count(1) from sysobjects where id = object_id(@name) and OBJECTPROPERTY(id, N'IsUserTable') = 1", parameter);
        }

        /// <summary>
        /// Uses the same rule as the public Exists, but with parameters. TabExists reaches this
        /// overload because it passes a parameter.
        /// </summary>
        private static bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            int count;
            return obj != null && (!int.TryParse(obj.ToString(), out count) || count != 0);
        }

        public static DataTable Query(string SQLString)
        {
            return Query(SQLString, new SqlParameter[0]);
        }

        public static DataTable Query(string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = Open())
            using (SqlCommand cmd = BuildCommand(connection, null, SQLString, CommandType.Text, cmdParms))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                cmd.Parameters.Clear();
                return dt;
            }
        }

        /// <summary>
        /// 执行查询，失败时返回 null，错误信息在 errMsg
        /// </summary>
        public static DataSet Query(string SQLString, ref string errMsg)
        {
            try
            {
                // The command is built with no parameters, and its result fills a table named
                // "ds".
                using (SqlConnection connection = Open())
                using (SqlDataAdapter da = new SqlDataAdapter(BuildCommand(connection, null, SQLString, CommandType.Text, null)))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds, "ds");
                    return ds;
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                LogError("Query", SQLString, null, ex);
                return null;
            }
        }

        /// <summary>
        /// 只取查询的表结构(列与主键)，不取数据
        /// </summary>
        public static DataSet QuerySchema(string SQLString)
        {
            using (SqlConnection connection = Open())
            using (SqlDataAdapter da = new SqlDataAdapter(SQLString, connection))
            {
                DataSet ds = new DataSet();
                // FillSchema with SchemaType.Source returns the columns and key information as the
                // source defines them, and no rows.
                da.FillSchema(ds, SchemaType.Source);
                return ds;
            }
        }
        #endregion

        #region 存储过程
        /// <summary>
        /// The work receives the open connection and the transaction, which is null when Run is
        /// called with useTrans false.
        /// </summary>
        private delegate void TransWork(SqlConnection connection, SqlTransaction trans);

        /// <summary>
        /// 打开连接执行 work(有事务时成功提交、失败回滚)，失败时写日志(含参数)并通过 errMsg 返回
        /// </summary>
        private static bool Run(string storedProcName, IEnumerable<IDataParameter> logParams, bool useTrans, TransWork work, ref string errMsg)
        {
            // storedProcName and logParams are used only for the log entry. Without a transaction
            // the work runs directly, so a failure partway through leaves the earlier statements
            // applied.
            try
            {
                using (SqlConnection connection = Open())
                {
                    if (!useTrans)
                    {
                        work(connection, null);
                        return true;
                    }
                    using (SqlTransaction trans = connection.BeginTransaction())
                    {
                        try
                        {
                            work(connection, trans);
                            trans.Commit();
                        }
                        catch
                        {
                            // Rollback can itself throw, for example on a broken connection; that
                            // error is ignored so the original exception is the one rethrown and
                            // logged.
                            try { trans.Rollback(); } catch { }
                            throw;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                LogError("RunProcedure", storedProcName, logParams, ex);
                return false;
            }
        }

        /// <summary>
        /// Any result set is discarded. Output parameter values can still be read from the caller's
        /// objects after Parameters.Clear.
        /// </summary>
        private static void ExecProc(SqlConnection connection, SqlTransaction trans, string storedProcName, IDataParameter[] parameters)
        {
            using (SqlCommand cmd = BuildCommand(connection, trans, storedProcName, CommandType.StoredProcedure, parameters))
            {
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
        }

        /// <summary>
        /// 在事务中执行存储过程
        /// </summary>
        public static bool RunProcedure(string storedProcName, IDataParameter[] parameters, ref string errMsg)
        {
            return Run(storedProcName, parameters, true, (c, t) => ExecProc(c, t, storedProcName, parameters), ref errMsg);
        }

        /// <summary>
        /// 不带事务执行存储过程
        /// </summary>
        public static bool RunProcedureNoTrans(string storedProcName, IDataParameter[] parameters, ref string errMsg)
        {
            return Run(storedProcName, parameters, false, (c, t) => ExecProc(c, t, storedProcName, parameters), ref errMsg);
        }

        /// <summary>
        /// 在同一事务中对每一组参数执行一次存储过程
        /// </summary>
        public static bool RunProcedure(string storedProcName, List<IDataParameter[]> parameterList, ref string errMsg)
        {
            // The arrays are combined into one list only for the log entry.
            List<IDataParameter> all = new List<IDataParameter>();
            foreach (IDataParameter[] parameters in parameterList) all.AddRange(parameters);
            return Run(storedProcName, all, true, (c, t) =>
            {
                // Runs each array in order inside one transaction; if the nth call fails, every
                // earlier call is rolled back.
                foreach (IDataParameter[] parameters in parameterList) ExecProc(c, t, storedProcName, parameters);
            }, ref errMsg);
        }

        /// <summary>
        /// 在同一事务中执行存储过程和一条SQL语句
        /// </summary>
        public static bool RunProcedureTrans(string storedProcName, IDataParameter[] parameters, string SQLString, ref string errMsg)
        {
            // The log label joins the procedure name and the SQL with a full-width semicolon. The
            // SQL runs after the procedure, and a failure in either rolls back both.
            return Run(storedProcName + "；" + SQLString, parameters, true, (c, t) =>
            {
                ExecProc(c, t, storedProcName, parameters);
                using (SqlCommand cmd = BuildCommand(c, t, SQLString, CommandType.Text, null))
                {
                    cmd.ExecuteNonQuery();
                }
            }, ref errMsg);
        }

        /// <summary>
        /// 执行存储过程，结果集放入 tableName 表；失败时返回 null
        /// </summary>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName, ref string errMsg)
        {
            DataSet ds = new DataSet();
            // There is no transaction here. The closure fills ds, and on failure null is returned,
            // even if ds was partly filled.
            bool ok = Run(storedProcName, parameters, false, (c, t) =>
            {
                using (SqlCommand cmd = BuildCommand(c, t, storedProcName, CommandType.StoredProcedure, parameters))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(ds, tableName);
                    cmd.Parameters.Clear();
                }
            }, ref errMsg);
            return ok ? ds : null;
        }

        /// <summary>
        /// 在事务中执行存储过程，val 返回结果集第一行第一列
        /// </summary>
        public static bool ProcedureExecuteScalar(string storedProcName, IDataParameter[] parameters, ref object val, ref string errMsg)
        {
            object result = null;
            // Unlike GetSingle, the result here can be DBNull.Value. val is assigned only on
            // success and keeps its old value on failure.
            bool ok = Run(storedProcName, parameters, true, (c, t) =>
            {
                using (SqlCommand cmd = BuildCommand(c, t, storedProcName, CommandType.StoredProcedure, parameters))
                {
                    result = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                }
            }, ref errMsg);
            if (ok) val = result;
            return ok;
        }
        #endregion

        /// <summary>
        /// 写操作日志到 VIP_t_OperLog(表结构见 VIP_t_OperLog.sql)，写入失败只记文件日志
        /// </summary>
        public static void DBLog(string operMethod, string operText, string errMsg, bool operFlag)
        {
            try
            {
                // Null text and message go in as DBNull, and a size of -1 maps to nvarchar(max). A
                // null operMethod becomes DBNull through BuildCommand.
                ExecuteSql("insert into VIP_t_OperLog(oper_date, oper_method, oper_text, err_msg, oper_flag) values(getdate(), @oper_method, @oper_text, @err_msg, @oper_flag)",
                    new SqlParameter("@oper_method", SqlDbType.VarChar, 50) { Value = operMethod },
                    new SqlParameter("@oper_text", SqlDbType.NVarChar, -1) { Value = (object)operText ?? DBNull.Value },
                    new SqlParameter("@err_msg", SqlDbType.NVarChar, -1) { Value = (object)errMsg ?? DBNull.Value },
                    new SqlParameter("@oper_flag", SqlDbType.Char, 1) { Value = operFlag ? "1" : "0" });
            }
            catch (Exception ex)
            {
                // Only the message is written; the error is not rethrown, so a failed log insert
                // never breaks the caller.
                Log.Error("DBLog:" + ex.Message);
            }
        }
    }
}
