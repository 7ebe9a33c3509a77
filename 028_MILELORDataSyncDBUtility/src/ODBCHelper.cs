/*
 * Wraps ADO.NET's ODBC provider in static helpers that run SQL text, stored procedures, scalar
 * queries, readers, DataSet and DataTable fills, and multi-statement transactions against a
 * database named by a connection key. Almost every method turns the key into a DSN connection
 * string through GetOdbcConStr, opens its own connection for that one call and disposes it before
 * returning, so calls share no connection or state; the two ExecuteReader methods are the
 * exception and hand their connection to the returned reader. Parameterized text commands are set
 * up by PrepareCommand and procedure commands by BuildQueryCommand, and both replace null input
 * values with DBNull and attach the caller's own parameter objects, which callers then clear.
 * Error handling differs per overload: some log through DataUtil.Log and return false, 0, -1, null
 * or an empty result, while others fill errMsg or rethrow, so each caller must follow the
 * convention of the overload it calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SQLite;
using System.Text;

namespace MILELOR.DataSync.DBUtility
{
    /// <summary>
    /// Abstract and made only of static members, so it is used through the type name and never
    /// instantiated; it has no fields, so nothing is kept between calls.
    /// </summary>
    public abstract class ODBCHelper
    {
        /// <summary>
        /// 测试数据库连接是否正常
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        public static string TestConnetion(string sqlstr, string strCon)
        {
            // Note the argument order: the SQL text comes first and the connection key second, the
            // reverse of the other methods, and the two are swapped back when passed to GetSingle.
            // Any exception, including a failed connection, yields an empty string, so an empty
            // answer and a failure look the same to the caller.
            string result = string.Empty;
            try
            {
             
                // The two-argument GetSingle opens its own connection with a 3600-second timeout,
                // and its scalar is turned into text by Tl.ToString.
                result = MILELOR.PosTransfer.DataUtility.Tl.ToString(GetSingle(strCon, sqlstr));
                
                return result;
            }
            catch
            {
                return string.Empty;
            }
        }

        #region 公用方法

        /// <summary>
        /// 判断列是否存在
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static bool ColumnExists(string strConkey, string tableName, string columnName)
        {
            // Both names pass through SqlLiteral, so an embedded quote is doubled instead of
            // ending the literal: a column named O'Brien is written as 'O''Brien'. object_id
            // resolves the table name to its id, and syscolumns is searched for a column with that
            // id and name, giving a count of 0 or more.
            string sql = "select count(1) from syscolumns where [id]=object_id('" + SqlLiteral(tableName) + "') and [name]='" + SqlLiteral(columnName) + "'";
            object res = GetSingle(strConkey, sql);
            // A null scalar means the query gave no row or SQL NULL, which counts as not found.
            if (res == null)
            {
                return false;
            }
            // Any positive count means the column exists; 0 means it does not.
            return Convert.ToInt32(res) > 0;
        }

        /// <summary>
        /// 得到最大值
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="FieldName"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public static int GetMaxID(string strConkey, string FieldName, string TableName)
        {
            // FieldName and TableName go into the SQL text as given, so callers pass plain column
            // and table names. max()+1 yields the number after the largest one present: with
            // values 7, 12 and 41 the result is 42.
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = GetSingle(strConkey, strsql);
            // On an empty table max() is NULL, GetSingle turns the resulting DBNull into null, and
            // numbering starts at 1.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 判断指定表是否存在(不具体打开数据库判断 ,要求在打开数据库后调用)
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public static bool TabExists(string strConkey, string TableName)
        {
            // The name is wrapped in square brackets inside an N'' literal and handed to
            // object_id; the OBJECTPROPERTY test keeps only user tables, so a view or system table
            // with the same name gives a count of 0 and the method returns false.
            string strsql = "select count(*) from sysobjects where id = object_id(N'[" + SqlLiteral(TableName) + "]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
            object obj = GetSingle(strConkey, strsql);
            int cmdresult;
            // Both null and DBNull are treated as a count of 0; any other scalar is read back as
            // text and parsed as an integer, and any non-zero count returns true.
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlLiteral(string value)
        {
            // A null value becomes an empty string, and each single quote is doubled so the value
            // can sit inside a '...' literal: a'b becomes a''b. No other character is changed.
            return (value ?? string.Empty).Replace("'", "''");
        }

        #endregion 公用方法

        #region 是否存在（暂无）

        /// <summary>
        /// 是否存在（暂无）
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="strSql"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static bool Exists(string strConkey, string strSql, params OdbcParameter[] cmdParms)
        {
            // strSql should return a single integer such as a count. Passing the array selects the
            // parameterized GetSingle overload, which rethrows an OdbcException rather than
            // logging it and returning a value.
            object obj = GetSingle(strConkey, strSql, cmdParms);
            int cmdresult;
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                cmdresult = 0;
            }
            else
            {
                // Any non-zero value counts as existing: a scalar of 3 gives true and 0 gives
                // false. The value's text must parse as an integer.
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion 是否存在（暂无）

        #region 执行简单SQL语句

        /// <summary>
        /// 执行简单SQL语句(数据库增加，修改，删除)[通用]
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLString"></param>
        public static bool ExecuteSql(string strConkey, string SQLString)
        {
            string errMsg = string.Empty;
            // The message is dropped here, so this overload reports a failure only through its
            // false return and the log entry written by the overload it calls.
            return ExecuteSql(strConkey, SQLString, ref errMsg);
        }

        /// <summary>
        /// 执行简单SQL语句(数据库增加，修改，删除)[通用]
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLString"></param>
        public static bool ExecuteSql(string strConkey, string SQLString, ref string errMsg)
        {
            bool result = false;
            // A null or empty key is treated as a caller error: errMsg is set and an exception is
            // thrown, rather than false being returned.
            if (string.IsNullOrEmpty(strConkey))
            {
                errMsg = "数据库连接为空!";
                throw new Exception(errMsg);
            }
            // The key goes through GetOdbcConStr, which may first register a DSN for a database
            // file and then builds the DSN-based connection string.
            using (OdbcConnection conn = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                using (OdbcCommand cmd = new OdbcCommand(SQLString, conn))
                {
                    try
                    {
                        conn.Open();
                        // 3600 seconds gives long data-sync statements up to an hour before the
                        // driver times out.
                        cmd.CommandTimeout = 3600;
                        // The affected-row count is not used; success means only that no
                        // OdbcException was raised.
                        cmd.ExecuteNonQuery();
                        result = true;
                    }
                    catch (OdbcException e)
                    {
                        // Only OdbcException is caught here; other exception types leave the
                        // method. The failing SQL and the driver message are logged together in
                        // one entry, and false is returned.
                        errMsg = e.Message;
                        conn.Close();
                        PosTransfer.DataUtility.DataUtil.Log("SQL:" + SQLString + ";" + errMsg);
                       
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 执行简单SQL语句(数据库增加，修改，删除)[通用]
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="safeSql">要执行的SQL语句</param>
        /// <param name="errMsg">返回的错误信息</param>
        /// <param name="sps">SQL语句所带参数</param>
        /// <returns></returns>
        public static int ExecuteSql(string strConkey, string safeSql, ref string errMsg, params OdbcParameter[] sps)
        {
            int result = 0;
            // This overload hands strConkey to OdbcConnection without passing it through
            // GetOdbcConStr, so the argument must already be a complete ODBC connection string and
            // not a DSN name or a file path.
            using (OdbcConnection conn = new OdbcConnection(strConkey))
            {
                using (OdbcCommand cmd = new OdbcCommand())
                {
                    try
                    {
                        // PrepareCommand opens the connection and attaches sps; ExecuteNonQuery
                        // then returns the driver's count of affected rows, which becomes the
                        // result.
                        PrepareCommand(cmd, conn, null, safeSql, sps);
                        result = cmd.ExecuteNonQuery();
                        cmd.CommandTimeout = 3600;
                        // Clearing detaches the caller's parameter objects from this command, so
                        // they can be added to another command later.
                        cmd.Parameters.Clear();
                    }
                    catch (OdbcException E)
                    {
                        errMsg = E.Message;
                        // errMsg is filled before the exception is rethrown, so a caller that
                        // catches it can read both the message and the exception.
                        throw E;
                    }
                    finally
                    {
                        cmd.Dispose();
                        conn.Close();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 批量事务中插入数据
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="dts"></param>
        /// <param name="tableName"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool ImportTable(string strConkey, DataSet dts, string tableName, List<string> sqlstrs, ref string errMsg)
        {
            // Inserts every row of dts.Tables[0] into tableName and then runs each statement in
            // sqlstrs, all in one transaction, so the inserts and the extra statements either all
            // commit or are all rolled back. Only the first table of the DataSet is read, and its
            // column names must match columns of the target table.
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            using (OdbcConnection sqlCon = new OdbcConnection())
            {
                // The open and the start of the transaction happen outside the try, so a
                // connection failure reaches the caller as an exception instead of a false return.
                sqlCon.ConnectionString = GetOdbcConStr(strConkey);
                sqlCon.Open();
                using (OdbcTransaction trans = sqlCon.BeginTransaction())
                {
                    try
                    {
                        OdbcCommand cmd = new OdbcCommand();
                        cmd.Connection = sqlCon;
                        cmd.Transaction = trans;

                        // One INSERT is built per row. For table T with columns A and B the text
                        // becomes '  INSERT INTO T(A,B )Values( ?,?);'. The table name is trimmed,
                        // but the column names are inserted exactly as the DataTable holds them.
                        for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                        {
                            strSql = new StringBuilder();
                            strSql.Append("  INSERT INTO " + tableName.Trim() + "(");
                            for (int j = 0; j < dts.Tables[0].Columns.Count; j++)
                            {
                                strSql.Append(dts.Tables[0].Columns[j].ColumnName + ",");
                            }
                            // Removes the comma after the last column name; this relies on the
                            // table having at least one column.
                            strSql.Remove(strSql.Length - 1, 1);
                            strSql.Append(" )Values( ");

                            // The same command serves every row, so the previous row's parameters
                            // are cleared before new ones are added.
                            cmd.Parameters.Clear();
                            for (int j = 0; j < dts.Tables[0].Columns.Count; j++)
                            {
                                strSql.Append("?,");
                                // ODBC binds ? markers by position, so the names @p0, @p1 and so
                                // on only label the parameters; the order of the AddWithValue
                                // calls must follow the column order. Each cell is converted by
                                // GetValue according to its column's type.
                                cmd.Parameters.AddWithValue("@p" + j, GetValue(dts.Tables[0].Columns[j], dts.Tables[0].Rows[i][j]));
                            }
                            strSql.Remove(strSql.Length - 1, 1);
                            strSql.Append(");");
                            cmd.CommandText = strSql.ToString();
                            cmd.ExecuteNonQuery();
                        }
                        cmd.Parameters.Clear();

                        // sqlstrs may be null. When it is given, its statements run after all
                        // inserts, on the same connection and transaction, with the parameter list
                        // already empty.
                        if (sqlstrs != null)
                        {
                            foreach (string str in sqlstrs)
                            {
                                cmd.CommandText = str;
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Commit happens once, after every insert and extra statement. A table
                        // with no rows and a null sqlstrs still commit and return true.
                        trans.Commit();
                        result = true;
                    }
                    catch (Exception E)
                    {
                        // Any exception rolls back the whole batch. strSql still holds the last
                        // INSERT that was built, so when the failure came from one of sqlstrs, the
                        // SQL in the log is that INSERT and not the statement that failed.
                        trans.Rollback();
                        result = false;
                        PosTransfer.DataUtility.DataUtil.Log("ODBCHelper","ImportTable",strSql.ToString());
                        PosTransfer.DataUtility.DataUtil.Log("ODBCHelper","ImportTable",E);
                        errMsg = E.Message.ToString();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Picks the value to bind for one cell from the lower-cased .NET type name of its column:
        /// String gives string, DateTime gives datetime, Decimal gives decimal and Int32 gives
        /// int32. Every other type, such as Int64, Boolean or a byte array, falls to the default
        /// branch and is bound unchanged.
        /// </summary>
        private static object GetValue(DataColumn col, object value)
        {
            //return datatype of the column  
            string dt = col.DataType.Name.ToLower();
            object returnValue = DBNull.Value;
            string stringRet = string.Empty;

            switch (dt)
            {
                case "string":
                case "datetime":
                    // Text and date cells are turned into text by Tl.ToString. A result that is
                    // empty or only white space is bound as DBNull, so an empty string cell is
                    // stored as NULL, and a DateTime is sent in its string form.
                    stringRet = PosTransfer.DataUtility.Tl.ToString(value);
                    if (string.IsNullOrWhiteSpace(stringRet))
                    { returnValue = DBNull.Value; }
                    else
                    {
                        returnValue = stringRet;
                    }

                    break;
                case "decimal":
                    // Decimal and Int32 cells pass through Tl.ToDecimal and Tl.ToInt with 0 as the
                    // second argument.
                    returnValue = PosTransfer.DataUtility.Tl.ToDecimal(value, 0);
                    break;
                case "int32":
                    returnValue = PosTransfer.DataUtility.Tl.ToInt(value, 0);
                    break;
                default:
                    // A null reference becomes DBNull.Value. A DBNull already stored in the row is
                    // not a null reference and is passed through as it is.
                    returnValue = value ?? DBNull.Value;
                    break;
            }
            return returnValue;
        }

        #region 获取数据库连接字符串

        /// <summary>
        /// The key is the ODBC DSN name, or a database file, whose DSN is registered first
        /// (RegistryManager.AddSvrCon); the user and credentials are fixed in this
        /// string. SQL_DRIVER_NOPROMPT means a bad or missing DSN fails instead of showing a driver
        /// dialog.
        /// </summary>
        public static string GetOdbcConStr(string strConKey)
        {
            // A key that has a file extension or contains a forward or back slash is treated as a
            // database file, for example pos.db or data/pos; AddSvrCon receives the key by ref and
            // may replace it with the DSN name it registered. A plain name such as POS skips this
            // step and is used directly as the DSN; a null key skips it as well and leaves the DSN
            // value empty.
            if (strConKey != null && (System.IO.Path.HasExtension(strConKey) || strConKey.IndexOfAny(new[] { '\\', '/' }) >= 0))
                MILELOR.PosTransfer.DataUtility.RegistryManager.AddSvrCon(strConKey, ref strConKey);
            // Only the DSN part changes between calls: string.Format puts the key, or the name
            // AddSvrCon put back into it, into the fixed template.
            return string.Format("DSN={0};UID=dba;PWD=<password>;DBKEY=<dbkey>;ConnectOption='SQL_DRIVER_CONNECT,SQL_DRIVER_NOPROMPT',CommitOnDisconnect='No'", strConKey);
        }

        #endregion

        /// <summary>
        /// 执行简单SQL存储过程(数据库增加，修改，删除)[通用]
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLString"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool ExecuteProc(string strConkey, string SQLString, ref string errMsg)
        {
            // Same flow as ExecuteSql with errMsg, except that SQLString is treated as the name of
            // a stored procedure through CommandType.StoredProcedure; no parameters are passed.
            bool result = false;
            if (string.IsNullOrEmpty(strConkey))
            {
                errMsg = "数据库连接为空!";
                throw new Exception(errMsg);
            }
            using (OdbcConnection conn = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                using (OdbcCommand cmd = new OdbcCommand(SQLString, conn))
                {
                    try
                    {
                        conn.Open();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 3600;
                        cmd.ExecuteNonQuery();
                        result = true;
                    }
                    catch (OdbcException e)
                    {
                        errMsg = e.Message;
                        // A failure is logged with the procedure name and the driver message and
                        // is reported as false; exceptions other than OdbcException propagate.
                        conn.Close();
                        PosTransfer.DataUtility.DataUtil.Log("SQL:" + SQLString + ";" + errMsg);
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 按指定超时时间执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLString"></param>
        /// <param name="Times">超时时间(秒)</param>
        /// <returns></returns>
        public static int ExecuteSqlByTime(string strConkey, string SQLString, int Times)
        {
            // Unlike ExecuteSql, the caller chooses the timeout: Times is in seconds, and 0 lets
            // the command wait with no limit. The affected-row count is returned, and an
            // OdbcException propagates after the connection is closed.
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                using (OdbcCommand cmd = new OdbcCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = Times;
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (OdbcException E)
                    {
                        connection.Close();
                        throw E;
                    }
                }
            }
        }

        /// <summary>
        /// 执行带一个存储过程参数的的SQL语句。
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <param name="content">参数内容,比如一个字段是格式复杂的文章，有特殊符号，可以通过这个方式添加</param>
        /// <returns>影响的记录数</returns>
        /// <param name="strConkey"></param>
        public static int ExecuteSql(string strConkey, string SQLString, string content)
        {
            // SQLString must contain one ? marker, which receives content as an NText parameter;
            // ODBC binds by position, so the name @content is not matched against the text. No
            // CommandTimeout is set, so the ADO.NET default of 30 seconds applies.
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                OdbcCommand cmd = new OdbcCommand(SQLString, connection);
                OdbcParameter myParameter = new OdbcParameter("@content", OdbcType.NText);
                myParameter.Value = content;
                cmd.Parameters.Add(myParameter);
                try
                {
                    connection.Open();
                    int rows = cmd.ExecuteNonQuery();
                    return rows;
                }
                catch (OdbcException E)
                {
                    // On an OdbcException the error is logged and -1 is returned in place of a row
                    // count; other exceptions propagate.
                    PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL","ExecuteSqlTran",E.ToString());
                    return -1;
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <param name="content">参数内容,比如一个字段是格式复杂的文章，有特殊符号，可以通过这个方式添加</param>
        /// <returns>查询结果（object）</returns>
        /// <param name="strConkey"></param>
        public static object ExecuteSqlGet(string strConkey, string SQLString, String content)
        {
            // Binds content the same way as the content overload of ExecuteSql but returns the
            // first column of the first row; no row and SQL NULL both come back as null.
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                OdbcCommand cmd = new OdbcCommand(SQLString, connection);
                OdbcParameter myParameter = new OdbcParameter("@content", OdbcType.NText);
                myParameter.Value = content;
                cmd.Parameters.Add(myParameter);
                try
                {
                    connection.Open();
                    object obj = cmd.ExecuteScalar();
                    if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        return obj;
                    }
                }
                catch (OdbcException E)
                {
                    // Only the SQL text is logged, not the exception, before the exception is
                    // rethrown.
                    PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL","ExecuteSqlTran",SQLString);
                    throw E;
                }
            }
        }

        /// <summary>
        /// 向数据库里插入图像格式的字段(和上面情况类似的另一种实例)
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="fs">图像字节,数据库的字段类型为image的情况</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSqlInsertImg(string strConkey, string strSQL, byte[] fs)
        {
            // fs is bound to the single ? marker as an Image parameter, so binary data reaches the
            // column without being written into the SQL text. The affected-row count is returned.
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                OdbcCommand cmd = new OdbcCommand(strSQL, connection);
                OdbcParameter myParameter = new OdbcParameter("@fs", OdbcType.Image);
                myParameter.Value = fs;
                cmd.Parameters.Add(myParameter);
                try
                {
                    connection.Open();
                    int rows = cmd.ExecuteNonQuery();
                    return rows;
                }
                catch (OdbcException E)
                {
                    PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL","ExecuteSqlTran",strSQL);
                    throw E;
                }
            }
        }

        #endregion 执行简单SQL语句

        #region 执行查询语句

        /// <summary>
        /// 执行查询语句，返回object
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public static object GetSingle(string strConkey, string SQLString)
        {
            // Returns the first column of the first row, and turns both "no row" and SQL NULL into
            // null.
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                using (OdbcCommand cmd = new OdbcCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = 3600;
                        object obj = cmd.ExecuteScalar();
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (OdbcException ex)
                    {
                        // On an OdbcException the SQL and the exception are logged and an empty
                        // string is returned rather than null, so callers receive a non-null
                        // object; other exceptions propagate.
                        PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL", "GetSingle", SQLString + ex.ToString());
                        connection.Close();
                        return "";
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回object
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLString"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static object GetSingle(string strConkey, string SQLString, ref string errMsg)
        {
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                using (OdbcCommand cmd = new OdbcCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = 3600;
                        object obj = cmd.ExecuteScalar();
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (Exception ex)
                    {
                        PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL", "GetSingle", ex.ToString());
                        errMsg = ex.Message;
                        connection.Close();
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the two-argument GetSingle but with a caller-chosen timeout in seconds. A call
        /// whose third argument is an int binds here and not to the params overload. An
        /// OdbcException is swallowed without logging and returns null, the same as no value.
        /// </summary>
        public static object GetSingle(string strConkey, string SQLString, int Times)
        {
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                using (OdbcCommand cmd = new OdbcCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        cmd.CommandTimeout = Times;
                        object obj = cmd.ExecuteScalar();
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (OdbcException)
                    {
                        return null;

                    }
                }
            }
        }

        #region 带参数的方法

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        /// <param name="strConkey"></param>
        public static object GetSingle(string strConkey, string SQLString, params OdbcParameter[] cmdParms)
        {
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                using (OdbcCommand cmd = new OdbcCommand())
                {
                    try
                    {
                        // PrepareCommand opens the connection, applies a 3600-second timeout and
                        // attaches cmdParms, with null input values replaced by DBNull.
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        object obj = cmd.ExecuteScalar();
                        cmd.CommandTimeout = 300;
                        // Clearing detaches the caller's parameter objects so they can be reused
                        // in another command. An OdbcException is not handled here and reaches the
                        // caller.
                        cmd.Parameters.Clear();
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (OdbcException e)
                    {
                        throw e;
                    }
                }
            }
        }

        #endregion 带参数的方法

        #endregion 执行查询语句

        #region 执行查询语句(返回OdbcReader)

        /// <summary>
        /// 执行查询语句，返回OdbcDataReader[通用]
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>OdbcDataReader</returns>
        /// <param name="strConkey"></param>
        public static OdbcDataReader ExecuteReader(string strConkey, string strSQL)
        {
            // The connection is not disposed in this method: CommandBehavior.CloseConnection ties
            // it to the returned reader, so the caller must close or dispose the reader to release
            // the connection.
            OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey));
            OdbcCommand cmd = new OdbcCommand(strSQL, connection);
            try
            {
                connection.Open();
                OdbcDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return myReader;
            }
            catch (OdbcException ex)
            {
                throw ex;
            }
        }

        #endregion 执行查询语句(返回OdbcReader)

        #region 执行查询语句(返回DataSet)

        /// <summary>
        /// 执行查询语句，返回DataSet[通用]
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLString"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static DataSet Query(string strConkey, string SQLString, ref string errMsg)
        {
            // An empty key only records a message; execution continues, and the connection attempt
            // decides the outcome, with an OdbcException overwriting errMsg.
            if (string.IsNullOrEmpty(strConkey))
            {
                errMsg = "数据库连接为空!";
            }
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                DataSet ds = new DataSet();
                try
                {
                    // An empty SQL string skips the query and returns a DataSet with no tables.
                    if (!string.IsNullOrEmpty(SQLString))
                    {
                        connection.Open();
                        OdbcDataAdapter command = new OdbcDataAdapter(SQLString, connection);
                        command.SelectCommand.CommandTimeout = 3600;
                        // Rows go into a table named "ds", which callers can read by that name or
                        // as Tables[0].
                        command.Fill(ds, "ds");
                    }
                }
                catch (OdbcException ex)
                {
                    // On an OdbcException the DataSet is still returned, empty or partly filled,
                    // with errMsg set and the full exception logged, so callers must check errMsg.
                    errMsg = ex.Message;
                    PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL","Query",ex.ToString());
                }
                return ds;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet[通用]
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public static DataTable QueryTable(string strConkey, string SQLString)
        {
            // No exception is caught in this method. An empty SQL string returns a DataTable with
            // no columns and no rows.
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                DataTable dtResult = new DataTable();
                if (!string.IsNullOrEmpty(SQLString))
                {
                    connection.Open();
                    OdbcDataAdapter command = new OdbcDataAdapter(SQLString, connection);
                    command.SelectCommand.CommandTimeout = 3600;
                    command.Fill(dtResult);
                }
                return dtResult;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataTable
        /// </summary>
        /// <param name="strConkey">数据源</param>
        /// <param name="safeSql">要执行的SQL语句</param>
        /// <param name="errMsg">可能的错误信息</param>
        /// <param name="sps">其他参数</param>
        /// <returns></returns>
        public static DataTable Query(string strConkey, string safeSql, ref string errMsg, params OdbcParameter[] sps)
        {
            DataTable dt = new DataTable();
            using (OdbcConnection cnn = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                OdbcCommand cmd = new OdbcCommand();
                cmd.CommandTimeout = 3600;
                // PrepareCommand opens the connection and resets the timeout before the adapter
                // runs. It is called outside the try, so a failure to open is not copied into
                // errMsg and reaches the caller directly.
                PrepareCommand(cmd, cnn, null, safeSql, sps);
                using (OdbcDataAdapter da = new OdbcDataAdapter(cmd))
                {
                    try
                    {
                        da.Fill(dt);
                        cmd.Parameters.Clear();
                    }
                    catch (OdbcException E)
                    {
                        errMsg = E.Message;
                        // errMsg is set and the exception is rethrown, so the caller receives both
                        // the message and the exception.
                        throw E;
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Reads only the shape of the result: FillSchema with SchemaType.Source adds tables with
        /// the columns and key information the data source reports, and no rows. An empty key
        /// throws before any connection is made.
        /// </summary>
        public static DataSet QuerySchema(string strConkey, string SQLString)
        {
            if (string.IsNullOrEmpty(strConkey))
            {
                throw new Exception("数据库连接为空!");
            }
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    OdbcDataAdapter command = new OdbcDataAdapter(SQLString, connection);
                    command.SelectCommand.CommandTimeout = 3600;
                    command.FillSchema(ds, SchemaType.Source);
                    
                }
                catch (OdbcException ex)
                {
                    PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL","QuerySchema",ex.ToString());
                    
                    // The OdbcException is logged in full and then replaced by a plain Exception
                    // that carries only its message.
                    throw new Exception(ex.Message);
                }
                return ds;
            }
        }

        /// <summary>
        /// The caller sets the timeout in seconds. Rows go into a table named "ds", and an
        /// OdbcException is rethrown as a plain Exception carrying only its message.
        /// </summary>
        public static DataSet Query(string strConkey, string SQLString, int Times)
        {
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    OdbcDataAdapter command = new OdbcDataAdapter(SQLString, connection);
                    command.SelectCommand.CommandTimeout = Times;
                    command.Fill(ds, "ds");
                }
                catch (OdbcException ex)
                {
                    throw new Exception(ex.Message);
                }
                return ds;
            }
        }

        #endregion 执行查询语句(返回DataSet)

        #region 优  化 增加存储过程事务

        /// <summary>
        /// 执行存储过程事务
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLStringList"></param>
        /// <returns></returns>
        public static bool ExecuteSqlTran(string strConkey, Hashtable SQLStringList)
        {
            // Each key is a SQL text and each value is that text's OdbcParameter array, so a given
            // statement text can appear only once. Hashtable does not enumerate entries in
            // insertion order, so the statements must not depend on running in a particular order.
            bool result = false;
            using (OdbcConnection conn = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                conn.Open();
                using (OdbcTransaction trans = conn.BeginTransaction())
                {
                    // One command object serves every statement; PrepareCommand rebinds the text,
                    // the transaction and the parameters for each one.
                    OdbcCommand cmd = new OdbcCommand();
                    try
                    {
                        //循环
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            string cmdText = myDE.Key.ToString();
                            // A value that is not an OdbcParameter array fails the cast, which
                            // rolls the transaction back and rethrows; a null value means the
                            // statement has no parameters.
                            OdbcParameter[] cmdParms = (OdbcParameter[])myDE.Value;
                            PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                            int val = cmd.ExecuteNonQuery();
                            // Clearing detaches this statement's parameters before the next
                            // PrepareCommand adds the next set.
                            cmd.Parameters.Clear();
                        }
                        trans.Commit();
                        result = true;
                    }
                    catch
                    {
                        //如果报错回滚
                        trans.Rollback();
                        // Any exception rolls back every statement already run and is rethrown.
                        // The method returns true only after the commit succeeds.
                        result = false;
                        throw;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the CommandInfo entries in list order in one transaction and returns the total
        /// number of rows affected, or 0 after a rollback. Entries marked WhenHaveContine or
        /// WhenNoHaveContine are guard queries that must contain count( and decide whether the
        /// batch continues. An ExcuteEffectRows entry that affects no row aborts the whole batch.
        /// </summary>
        public static int ExecuteSqlTran(string strConkey, List<CommandInfo> cmdList)
        {
            using (OdbcConnection conn = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                conn.Open();
                using (OdbcTransaction trans = conn.BeginTransaction())
                {
                    OdbcCommand cmd = new OdbcCommand();
                    try
                    {
                        int count = 0;
                        //循环
                        foreach (CommandInfo cmdInfo in cmdList)
                        {
                            string cmdText = cmdInfo.CommandText;
                            OdbcParameter[] cmdParms = (OdbcParameter[])cmdInfo.Parameters;
                            PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                            if (cmdInfo.EffentNextType == EffentNextType.WhenHaveContine || cmdInfo.EffentNextType == EffentNextType.WhenNoHaveContine)
                            {
                                // The check runs on lower-cased text, so COUNT( also passes. A
                                // guard entry without count( rolls back at once and returns 0.
                                if (cmdInfo.CommandText.ToLower().IndexOf("count(") == -1)
                                {
                                    trans.Rollback();
                                    return 0;
                                }

                                // The guard's scalar is read with ExecuteScalar and compared with
                                // 0: a count of 2 makes isHave true.
                                object obj = cmd.ExecuteScalar();
                                bool isHave = false;
                                if (obj == null && obj == DBNull.Value)
                                {
                                    isHave = false;
                                }
                                // Convert.ToInt32 gives 0 for a null reference, so a missing
                                // scalar counts as "not present".
                                isHave = Convert.ToInt32(obj) > 0;

                                // WhenHaveContine needs at least one matching row and
                                // WhenNoHaveContine needs none. The opposite outcome rolls back
                                // the statements run so far and returns 0.
                                if (cmdInfo.EffentNextType == EffentNextType.WhenHaveContine && !isHave)
                                {
                                    trans.Rollback();
                                    return 0;
                                }
                                if (cmdInfo.EffentNextType == EffentNextType.WhenNoHaveContine && isHave)
                                {
                                    trans.Rollback();
                                    return 0;
                                }
                                // Guard queries add nothing to count and skip the ExecuteNonQuery
                                // below.
                                cmd.Parameters.Clear();
                                continue;
                            }

                            int val = cmd.ExecuteNonQuery();
                            // count sums the non-guard statements: inserting 2 rows and then
                            // updating 3 returns 5. A result of 0 therefore covers both a rollback
                            // and a committed batch that changed no rows.
                            count += val;
                            // An ExcuteEffectRows entry whose statement changed no row rolls back
                            // everything executed before it.
                            if (cmdInfo.EffentNextType == EffentNextType.ExcuteEffectRows && val == 0)
                            {
                                trans.Rollback();
                                return 0;
                            }
                            cmd.Parameters.Clear();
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
        }

        /// <summary>
        /// 带返回值，带参数返回，使用存储过程
        /// </summary>
        /// <param name="SQLStringList"></param>
        /// <param name="strConkey"></param>
        public static void ExecuteSqlTranWithIndentity(string strConkey, List<CommandInfo> SQLStringList)
        {
            // Runs the entries in order in one transaction and passes a number from one command to
            // the next. Before each command, every InputOutput parameter is set to the current
            // value, which starts at 0. After the command runs, the value of each Output parameter
            // becomes the new current value.
            using (OdbcConnection conn = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                conn.Open();
                using (OdbcTransaction trans = conn.BeginTransaction())
                {
                    OdbcCommand cmd = new OdbcCommand();
                    try
                    {
                        int indentity = 0;
                        //循环
                        foreach (CommandInfo myDE in SQLStringList)
                        {
                            string cmdText = myDE.CommandText;
                            // The parameter array is walked before PrepareCommand, so a null array
                            // throws inside the try and rolls the transaction back.
                            OdbcParameter[] cmdParms = (OdbcParameter[])myDE.Parameters;
                            // Example: if the first command's Output parameter returns 17, the
                            // second command's InputOutput parameter is sent as 17.
                            foreach (OdbcParameter q in cmdParms)
                            {
                                OdbcParameter parameter = q;
                                if (parameter.Direction == ParameterDirection.InputOutput)
                                {
                                    parameter.Value = indentity;
                                }
                            }
                            PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                            int val = cmd.ExecuteNonQuery();
                            foreach (OdbcParameter q in cmdParms)
                            {
                                OdbcParameter parameter = q;
                                // Only Output parameters are read back, and if a command has
                                // several, the last one in the array wins. A DBNull result makes
                                // Convert.ToInt32 throw, which rolls the transaction back.
                                if (parameter.Direction == ParameterDirection.Output)
                                {
                                    indentity = Convert.ToInt32(parameter.Value);
                                }
                            }

                            cmd.Parameters.Clear();
                        }
                        trans.Commit();
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                    finally
                    {
                        trans.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same chaining as the list overload, with SQL text as keys and parameter arrays
        /// as values. Hashtable enumeration order is not insertion order, so how the table was
        /// built does not fix which command feeds the next.
        /// </summary>
        public static void ExecuteSqlTranWithIndentity(string strConkey, Hashtable SQLStringList)
        {
            using (OdbcConnection conn = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                conn.Open();
                using (OdbcTransaction trans = conn.BeginTransaction())
                {
                    OdbcCommand cmd = new OdbcCommand();
                    try
                    {
                        int indentity = 0;
                        //循环
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            string cmdText = myDE.Key.ToString();
                            OdbcParameter[] cmdParms = (OdbcParameter[])myDE.Value;
                            foreach (OdbcParameter q in cmdParms)
                            {
                                OdbcParameter parameter = q;
                                if (parameter.Direction == ParameterDirection.InputOutput)
                                {
                                    parameter.Value = indentity;
                                }
                            }
                            PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                            int val = cmd.ExecuteNonQuery();
                            foreach (OdbcParameter q in cmdParms)
                            {
                                OdbcParameter parameter = q;
                                if (parameter.Direction == ParameterDirection.Output)
                                {
                                    indentity = Convert.ToInt32(parameter.Value);
                                }
                            }

                            cmd.Parameters.Clear();
                        }
                        trans.Commit();
                    }
                    catch
                    {
                        trans.Rollback();
                        throw;
                    }
                    finally
                    {
                        trans.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the texts in list order in one transaction and reports success as a bool. Entries
        /// whose trimmed length is 0 or 1, such as an empty string or a lone semicolon, are
        /// skipped. No CommandTimeout is set, so each statement gets the 30-second default.
        /// </summary>
        public static bool ExecuteSqlTranBoolean(string strConkey, List<string> SQLStringList)
        {
            bool result = false;
            using (OdbcConnection conn = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                conn.Open();
                OdbcCommand cmd = new OdbcCommand();
                cmd.Connection = conn;
                OdbcTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                try
                {
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        string strsql = SQLStringList[n];
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                    result = true;
                }
                catch (OdbcException E)
                {
                    // Only OdbcException is handled here. The exception is logged, then every
                    // statement in the list, skipped ones included, and then the transaction is
                    // rolled back and false is returned.
                    PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL","ExecuteSqlTran",E.ToString());
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL","ExecuteSqlTran",SQLStringList[n]);
                    }
                    trans.Rollback();
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 批量操作数据库
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLStringList"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static int ExecuteSqlTran(string strConkey, List<string> SQLStringList, ref string errMsg)
        {
            // Returns the summed affected rows of the non-blank statements, or 0 when an
            // OdbcException rolls the batch back and leaves its message in errMsg.
            using (OdbcConnection conn = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                conn.Open();
                OdbcCommand cmd = new OdbcCommand();
                cmd.Connection = conn;
                OdbcTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                // Set only once; the same command runs every statement, so each one gets up to
                // 3600 seconds.
                cmd.CommandTimeout = 3600;
                try
                {
                    int count = 0;
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        string strsql = SQLStringList[n];
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                    return count;
                }
                catch (OdbcException E)
                {
                    errMsg = E.Message;
                    try
                    {
                        // A failure during rollback is ignored, so errMsg keeps the message of the
                        // statement that failed.
                        trans.Rollback();
                    }
                    catch
                    {
                        //ignore
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>
        public static int ExecuteSqlTran(string strConkey, List<string> SQLStringList)
        {
                // Follows the same batch rules as the errMsg overload: entries of one character or
                // fewer are skipped and affected rows are summed. On an OdbcException the batch is
                // rolled back and 0 is returned, and the exception and every statement are logged
                // instead of being reported through errMsg.
                using (OdbcConnection conn = new OdbcConnection(GetOdbcConStr(strConkey)))
                {
                    conn.Open();
                    OdbcCommand cmd = new OdbcCommand();
                    cmd.Connection = conn;
                    OdbcTransaction trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    try
                    {
                        int i = 0;
                        for (int n = 0; n < SQLStringList.Count; n++)
                        {
                            string strsql = SQLStringList[n];
                            if (strsql.Trim().Length > 1)
                            {
                                cmd.CommandText = strsql;
                                cmd.CommandTimeout = 3600;
                                i = i + cmd.ExecuteNonQuery();
                                
                            }
                        }
                        trans.Commit();
                        return i;
                    }
                    catch (OdbcException E)
                    {
                        PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL", "ExecuteSqlTran", E.ToString());
                        for (int n = 0; n < SQLStringList.Count; n++)
                        {
                            PosTransfer.DataUtility.DataUtil.Log("ODBCHELPERSQL", "ExecuteSqlTran", SQLStringList[n]);
                        }
                        trans.Rollback();
                        return 0;
                    }
                }
        
        }
        #endregion

        #region 带参数的方法

        /// <summary>
        /// 执行查询语句，返回OdbcDataReader
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        /// <param name="strConkey"></param>
        public static OdbcDataReader ExecuteReader(string strConkey, string SQLString, params OdbcParameter[] cmdParms)
        {
            // As with the plain ExecuteReader, the connection belongs to the returned reader and
            // closes with it. PrepareCommand opens it and binds cmdParms, and clearing the
            // parameters afterwards frees the caller's objects for reuse.
            OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey));
            OdbcCommand cmd = new OdbcCommand();
            try
            {
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                OdbcDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return myReader;
            }
            catch (OdbcException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="SQLString"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static DataSet Query(string strConkey, string SQLString, params OdbcParameter[] cmdParms)
        {
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                OdbcCommand cmd = new OdbcCommand();
                // PrepareCommand opens the connection outside the try, so a failure to open
                // propagates unchanged. An OdbcException while filling is rethrown as a plain
                // Exception with only its message, and rows go into a table named "ds".
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                using (OdbcDataAdapter da = new OdbcDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    try
                    {
                        da.Fill(ds, "ds");
                        cmd.Parameters.Clear();
                    }
                    catch (OdbcException ex)
                    {
                        throw new Exception(ex.Message);
                    }
                    return ds;
                }
            }
        }

        #endregion

        #region is exists

        /// <summary>
        /// 检查是否存在(暂无)
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static bool Exists(string strConkey, string strSql)
        {
            // Uses the two-argument GetSingle, so strSql takes no parameters. Null and DBNull
            // count as 0, any other scalar must parse as an integer, and non-zero means true.
            object obj = GetSingle(strConkey, strSql);
            int cmdresult;
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region DataTable

        /// <summary>
        /// Behaves like QueryTable: it fills a DataTable without catching exceptions and returns an
        /// empty one when SQLString is empty. A call with exactly two string arguments binds here
        /// rather than to the params DataSet overload, because C# prefers an overload that needs no
        /// params expansion.
        /// </summary>
        public static DataTable Query(string strConkey, string SQLString)
        {
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                DataTable dtResult = new DataTable();
                if (!string.IsNullOrEmpty(SQLString))
                {
                    connection.Open();
                    OdbcDataAdapter command = new OdbcDataAdapter(SQLString, connection);
                    command.SelectCommand.CommandTimeout = 3600;
                    command.Fill(dtResult);
                }
                return dtResult;
            }
        }

        #endregion

        #region 命令预处理
        /// <summary>
        /// Prepares a text command for the parameterized helpers and the transactions. The
        /// connection is opened only when it is not already open, so the method can be called once
        /// per statement on one connection inside a transaction loop. The transaction is attached
        /// only when one is given, and the timeout and type are reset to 3600 seconds and Text on
        /// every call.
        /// </summary>
        private static void PrepareCommand(OdbcCommand cmd, OdbcConnection conn, OdbcTransaction trans, string cmdText, OdbcParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandTimeout = 3600;
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {

                foreach (OdbcParameter parm in cmdParms)
                {
                    // Input and InputOutput parameters whose Value is null are set to
                    // DBNull.Value, which sends SQL NULL. This changes the caller's parameter
                    // objects in place.
                    if ((parm.Direction == ParameterDirection.InputOutput || parm.Direction == ParameterDirection.Input) &&
                        (parm.Value == null))
                    {
                        parm.Value = DBNull.Value;
                    }
                    // The caller's own objects are added, not copies. A parameter can belong to
                    // only one command's collection at a time, which is why the callers clear the
                    // collection after executing.
                    cmd.Parameters.Add(parm);
                }
            }
        }
        #endregion

        #region 存储过程作业

        /// <summary>
        /// 执行存储过程，返回影响的行数
        /// </summary>
        /// <param name="storedProcName"></param>
        /// <param name="strConkey"></param>
        /// <param name="aMsg"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static bool RunProcedure(string strConkey, string storedProcName, IDataParameter[] parameters, ref string aMsg)
        {
            // Runs one stored procedure inside its own transaction and commits it. On any
            // exception it rolls back, puts the message in aMsg, and logs the key, the procedure
            // name, each parameter as name:value on its own line, and the exception.
            StringBuilder sp = new StringBuilder();
            bool result = false;
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                connection.Open();
                using (OdbcTransaction myTrans = connection.BeginTransaction())
                {
                    try
                    {
                        OdbcCommand command = BuildQueryCommand(connection, storedProcName, parameters);
                        // The command must be attached to the transaction before it runs, because
                        // a command on a connection with a pending transaction has to take part in
                        // it.
                        command.Transaction = myTrans;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 3600;
                        command.ExecuteNonQuery();
                        myTrans.Commit();
                        result = true;
                    }
                    catch (OdbcException ex)
                    {
                        myTrans.Rollback();
                        aMsg = ex.Message;
                        result = false;
                        foreach (IDataParameter parm in parameters)
                        {
                            sp.Append(parm.ParameterName + ":" + parm.Value + "\r\n");
                        }
                        string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                        PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                    }
                    catch (Exception ex)
                    {
                        // This handler repeats the driver-error handler for every other exception
                        // type: it rolls back, sets aMsg and writes the same log entry.
                        myTrans.Rollback();
                        aMsg = ex.Message;
                        result = false;
                        foreach (IDataParameter parm in parameters)
                        {
                            sp.Append(parm.ParameterName + ":" + parm.Value + "\r\n");
                        }
                        string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                        PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 执行存储过程，返回DateSet
        /// </summary>
        /// <param name="storedProcName"></param>
        /// <param name="strConkey"></param>
        /// <param name="parameters"></param>
        /// <param name="tableName"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static DataSet RunProcedure(string strConkey, string storedProcName, IDataParameter[] parameters, string tableName, ref string errMsg)
        {
            // Uses no transaction and no exception handling, so errors propagate to the caller.
            // The procedure's result set is filled into a table named tableName.
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                DataSet dataSet = new DataSet();
                connection.Open();
                OdbcDataAdapter adapter = new OdbcDataAdapter();
                adapter.SelectCommand = BuildQueryCommand(connection, storedProcName, parameters);
                adapter.SelectCommand.CommandTimeout = 3600;
                adapter.Fill(dataSet, tableName);
                connection.Close();
                return dataSet;
            }
        }

        /// <summary>
        /// 执行存储过程，并且在事务中进行其他非存储过程的操作
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="storedProcName"></param>
        /// <param name="parameters"></param>
        /// <param name="sqlstrs"></param>
        /// <param name="aMsg"></param>
        /// <returns></returns>
        public static bool RunProcedureTrans(string strConkey, string storedProcName, IDataParameter[] parameters, List<string> sqlstrs, ref string aMsg)
        {
            // Runs the procedure and then every SQL text in sqlstrs on one transaction, so the
            // procedure's changes and the follow-up statements commit or roll back together.
            StringBuilder sp = new StringBuilder();
            bool result = false;
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                connection.Open();
                using (OdbcTransaction myTrans = connection.BeginTransaction())
                {
                    try
                    {
                        OdbcCommand command = BuildQueryCommand(connection, storedProcName, parameters);
                        command.CommandType = CommandType.StoredProcedure;
                        command.Transaction = myTrans;
                        command.CommandTimeout = 3600;
                        command.ExecuteNonQuery();
                        // A new text command is created because the first one is bound to the
                        // procedure; it shares the connection and the transaction. It sets no
                        // CommandTimeout, so each follow-up statement gets the 30-second default.
                        command = new OdbcCommand();
                        command.CommandType = CommandType.Text;
                        command.Connection = connection;
                        command.Transaction = myTrans;
                        // A null sqlstrs throws here, inside the try, so the procedure's work is
                        // rolled back and false is returned.
                        foreach (string item in sqlstrs)
                        {
                            command.CommandText = item;
                            command.ExecuteNonQuery();
                        }

                        myTrans.Commit();
                        result = true;
                    }
                    catch (OdbcException ex)
                    {
                        aMsg = ex.Message;
                        result = false;
                        foreach (IDataParameter parm in parameters)
                        {
                            sp.Append(parm.ParameterName + ":" + parm.Value + "\r\n");
                        }
                        string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                        PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                        // Here the failure is logged before the rollback, the reverse of the order
                        // used in RunProcedure.
                        myTrans.Rollback();
                    }
                    catch (Exception ex)
                    {
                        aMsg = ex.Message;
                        result = false;
                        foreach (IDataParameter parm in parameters)
                        {
                            sp.Append(parm.ParameterName + ":" + parm.Value + "\r\n");
                        }
                        string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                        PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                        myTrans.Rollback();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same as the list overload, but with a single follow-up statement, which here gets a
        /// 3600-second timeout.
        /// </summary>
        public static bool RunProcedureTrans(string strConkey, string storedProcName, IDataParameter[] parameters, string sqlstr, ref string aMsg)
        {
            StringBuilder sp = new StringBuilder();
            bool result = false;
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                connection.Open();
                using (OdbcTransaction myTrans = connection.BeginTransaction())
                {
                    try
                    {
                        OdbcCommand command = BuildQueryCommand(connection, storedProcName, parameters);
                        command.CommandType = CommandType.StoredProcedure;
                        command.Transaction = myTrans;
                        command.CommandTimeout = 3600;
                        command.ExecuteNonQuery();
                        command = new OdbcCommand();
                        command.CommandType = CommandType.Text;
                        command.CommandTimeout = 3600;
                        command.Connection = connection;
                        command.Transaction = myTrans;
                        command.CommandText = sqlstr;
                        command.ExecuteNonQuery();
                        myTrans.Commit();
                        result = true;
                    }
                    catch (OdbcException ex)
                    {
                        aMsg = ex.Message;
                        result = false;
                        foreach (IDataParameter parm in parameters)
                        {
                            sp.Append(parm.ParameterName + ":" + parm.Value + "\r\n");
                        }
                        string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                        PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                        myTrans.Rollback();
                    }
                    catch (Exception ex)
                    {
                        aMsg = ex.Message;
                        result = false;
                        foreach (IDataParameter parm in parameters)
                        {
                            sp.Append(parm.ParameterName + ":" + parm.Value + "\r\n");
                        }
                        string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                        PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                        myTrans.Rollback();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 执行存储过程，返回单行单列
        /// </summary>
        /// <param name="storedProcName"></param>
        /// <param name="strConkey"></param>
        /// <param name="aMsg"></param>
        /// <param name="parameters"></param>
        /// <param name="single"></param>
        /// <returns></returns>
        public static bool ProcedureExecuteScalar(string strConkey, string storedProcName, IDataParameter[] parameters, ref object single, ref string aMsg)
        {
            // Runs the procedure in a transaction and writes the first column of the first row to
            // single. Parameters are logged as name:value with no separator between them.
            StringBuilder sp = new StringBuilder();
            bool result = false;
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                connection.Open();
                using (OdbcTransaction myTrans = connection.BeginTransaction())
                {
                    try
                    {
                        OdbcCommand command = BuildQueryCommand(connection, storedProcName, parameters);
                        command.Transaction = myTrans;
                        command.CommandTimeout = 3600;
                        // ExecuteScalar gives null when there is no row and DBNull.Value for a
                        // NULL value; single receives either one as it is, without conversion.
                        single = command.ExecuteScalar();
                        myTrans.Commit();
                        result = true;
                    }
                    catch (OdbcException ex)
                    {
                        myTrans.Rollback();
                        aMsg = ex.Message;
                        result = false;
                        foreach (IDataParameter parm in parameters)
                        {
                            sp.Append(parm.ParameterName + ":" + parm.Value);
                        }
                        string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                        PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                    }
                    catch (Exception ex)
                    {
                        myTrans.Rollback();
                        aMsg = ex.Message;
                        result = false;
                        foreach (IDataParameter parm in parameters)
                        {
                            sp.Append(parm.ParameterName + ":" + parm.Value);
                        }
                        string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                        PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="storedProcName"></param>
        /// <param name="strConkey"></param>
        /// <param name="parameters"></param>
        /// <param name="aMsg"></param>
        /// <returns></returns>
        public static bool ProcedureExecuteNonQuery(string strConkey, string storedProcName, List<IDataParameter[]> parameters, ref string aMsg)
        {
            // Calls the same procedure once per parameter array, each time with a new command, all
            // in one transaction: three arrays mean three calls that commit together or are all
            // rolled back. An empty list commits nothing and returns true.
            StringBuilder sp = new StringBuilder();
            bool result = false;
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                connection.Open();
                using (OdbcTransaction myTrans = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (IDataParameter[] pars in parameters)
                        {
                            IDataParameter[] parameter = pars;
                            OdbcCommand command = BuildQueryCommand(connection, storedProcName, parameter);
                            command.CommandTimeout = 3600;
                            command.Transaction = myTrans;
                            command.ExecuteNonQuery();
                        }
                        myTrans.Commit();
                        result = true;
                    }
                    catch (OdbcException ex)
                    {
                        myTrans.Rollback();
                        aMsg = ex.Message;
                        result = false;
                        // sp is shared across the loop, so one log entry is written per array and
                        // each entry contains the parameters of every array so far; with three
                        // arrays, the last entry lists all three.
                        foreach (IDataParameter[] pars in parameters)
                        {
                            IDataParameter[] parameter = pars;
                            foreach (IDataParameter parm in parameter)
                            {
                                sp.Append(parm.ParameterName + ":" + parm.Value);
                            }
                            string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                            PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                        }
                    }
                    catch (Exception ex)
                    {
                        myTrans.Rollback();
                        aMsg = ex.Message;
                        result = false;
                        foreach (IDataParameter[] pars in parameters)
                        {
                            IDataParameter[] parameter = pars;
                            foreach (IDataParameter parm in parameter)
                            {
                                sp.Append(parm.ParameterName + ":" + parm.Value);
                            }
                            string errMsg = "数据库连接：{0} ；存储过程名称：{1}；参数{2};错误信息{3};";
                            PosTransfer.DataUtility.DataUtil.Log(string.Format(errMsg, strConkey, storedProcName, sp, ex.ToString()));
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a stored-procedure command on the given connection. Null entries are skipped, and
        /// every other entry must be an OdbcParameter, because the as-cast yields null for any
        /// other IDataParameter and the next line then reads a property through that null.
        /// </summary>
        private static OdbcCommand BuildQueryCommand(OdbcConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            OdbcCommand command = new OdbcCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            if (parameters != null)
            {
                foreach (IDataParameter parameter in parameters)
                {
                    if (parameter != null)
                    {
                        var dataParam = parameter as OdbcParameter;
                        // Null input values become DBNull.Value, as in PrepareCommand, which
                        // changes the caller's parameter objects.
                        if ((dataParam.Direction == ParameterDirection.InputOutput || dataParam.Direction == ParameterDirection.Input) &&
                        (dataParam.Value == null))
                        {
                            dataParam.Value = DBNull.Value;
                        }
                        command.Parameters.Add(dataParam);
                    }
                }
            }
            return command;
        }

        #endregion

        #region 存储过程返回值
        /// <summary>
        /// 执行存储过程，返回影响的行数
        /// </summary>
        /// <param name="strConkey"></param>
        /// <param name="storedProcName"></param>
        /// <param name="parameters"></param>
        /// <param name="rowsAffected"></param>
        /// <returns></returns>
        public static int RunProcedure(string strConkey, string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            // Returns the procedure's return value and passes the affected-row count out through
            // rowsAffected. There is no transaction or exception handling, so errors propagate.
            using (OdbcConnection connection = new OdbcConnection(GetOdbcConStr(strConkey)))
            {
                connection.Open();
                int result;
                OdbcCommand command = BuildIntCommand(connection, storedProcName, parameters);
                command.CommandTimeout = 3600;
                rowsAffected = command.ExecuteNonQuery();
                // The value is read from the parameter that BuildIntCommand added under this name;
                // a Double such as 3.0 converts to 3.
                result = Convert.ToInt32(command.Parameters["ReturnValue"].Value);
                return result;
            }
        }

        /// <summary>
        /// The caller's parameters follow the same rules as in BuildQueryCommand: null entries are
        /// skipped and null input values become DBNull.
        /// </summary>
        private static OdbcCommand BuildIntCommand(OdbcConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            OdbcCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            // The ReturnValue parameter is placed ahead of the caller's parameters, under the name
            // that RunProcedure reads back.
            command.Parameters.Insert(0, new OdbcParameter("ReturnValue",
               OdbcType.Double, 4, ParameterDirection.ReturnValue,
               false, 0, 0, string.Empty, DataRowVersion.Default, null));
            return command;
        }
        #endregion

        #region 将DATASET存入DOBC中（暂无）
        /// <summary>
        /// Inserts the first table's rows using the caller's open connection and transaction,
        /// building the same positional INSERT as the other ImportTable overload. It neither
        /// commits nor rolls back, and exceptions reach the caller, who decides the transaction's
        /// outcome.
        /// </summary>
        public static bool ImportTable(OdbcConnection sqlCon, OdbcTransaction trans, DataSet dts, string tableName, ref string errMsg)
        {
            bool returnVal = false;
            StringBuilder strSql = new StringBuilder();
            OdbcCommand cmd = new OdbcCommand();
            cmd.Connection = sqlCon;
            cmd.Transaction = trans;


            // The connection must already be open and trans must belong to it, since this method
            // does not open anything itself.
            for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
            {
                strSql = new StringBuilder();
                strSql.Append("  INSERT INTO " + tableName.Trim() + "(");
                for (int j = 0; j < dts.Tables[0].Columns.Count; j++)
                {
                    strSql.Append(dts.Tables[0].Columns[j].ColumnName + ",");
                }
                strSql.Remove(strSql.Length - 1, 1);
                strSql.Append(" )Values( ");

                cmd.Parameters.Clear();
                for (int j = 0; j < dts.Tables[0].Columns.Count; j++)
                {
                    strSql.Append("?,");
                    cmd.Parameters.AddWithValue("@p" + j, GetValue(dts.Tables[0].Columns[j], dts.Tables[0].Rows[i][j]));
                }
                strSql.Remove(strSql.Length - 1, 1);
                strSql.Append(");");
                cmd.CommandText = strSql.ToString();
                // returnVal reflects only the last row: it is true if that insert affected a row.
                // With no rows in the table it stays false.
                returnVal = cmd.ExecuteNonQuery() > 0;
            }
            return returnVal;
        }
        #endregion
    }
}
