/*
 * Builds SQL text from caller-supplied fragments, runs it through DbHelperSQL and returns the rows
 * as strings, mostly via VIPCommand.ConvertToStr. GetData is the general entry point and
 * GetVipData builds on it. The pause-item and VIP lookup methods each pair a fixed SELECT with
 * either a screened strWhere tail or values escaped by SafeSql. GetDatapacket turns a source
 * DataSet and a schema DataSet into an XML data packet: MetaData and dataRow write the FIELD list,
 * and the RowData overloads write one ROW element per row. Most methods catch their own exceptions
 * and report them through an error string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MILELOR.V9VIP.DBUtility;
using System.Data;
using MILELOR.V9VIP.DataUtility;

namespace MILELOR.V9VIP.DAL
{
    public partial class VIPVariantCommand
    {
        /// <summary>
        /// 取YJECTCLIENT数据
        /// </summary>
        /// <param name="sSql">sql语句</param>
        /// <param name="Error">返回错误</param>
        /// <param name="sKey">加密与解密的Key私钥</param>
        /// <param name="fieldtype">数据类型</param>
        /// <returns>字符串1,字符串2,...</returns>
        public static string GetData(string sSql, out string Error, string sKey, string fieldtype, string fieldtype2)
        {
            // Error starts empty, so a successful call reports "". Every early return leaves the
            // result empty and puts the reason in Error.
            Error = "";
            #region 变量
            string sqlcom = string.Empty;
            DataSet tempDs = new DataSet();
            DataSet tableDs = new DataSet();
            string textsql = string.Empty;
            string textData = string.Empty;           
            #endregion 

            try
            {
                if (string.IsNullOrEmpty(sSql))
                {
                    Error = "参数为空!";
                    return "";
                }
                if (!VIPCommand.Check(sKey, ref Error))
                {
                    return "";
                }
                //防突入攻击
                sqlcom = sSql.ToLower().Replace("update", " ").Replace("insert", " ").Replace("commit", " ").Replace("truncate", " ").Replace("delete", " ");
                // The screen lowercases the input, replaces each keyword with a space and rejects
                // the text if anything changed. The match is by substring, so a column such as
                // last_update_time is rejected as well as a real UPDATE statement. Text containing
                // "INSERT" in any letter case is rejected too.
                if (!sSql.ToLower().Equals(sqlcom))
                {
                    Error = "含有非法字符!";
                    return "";
                }
                // The isolation prefix runs in the same batch as sSql. The query therefore reads
                // without waiting for locks held by other transactions and can see uncommitted
                // rows.
                textsql = string.Format("SET TRANSACTION ISOLATION LEVEL  READ UNCOMMITTED {0}", sSql);
                tempDs = DbHelperSQL.Query(textsql, ref Error);
                // Error goes to ConvertToStr by ref, so a message set by Query can still be
                // changed or kept by the conversion step.
                textData = VIPCommand.ConvertToStr(tempDs, ref Error);

                //检查是否有日志记录表 ，有则写入
                if (MILELOR.V9VIP.DataUtility.Log.WriteDBLog == "1")
                {
                    // The log is written only when the configured flag is exactly "1" and the
                    // VIP_t_OperLog table exists. The table is checked again on every call. The
                    // entry records sSql together with whatever Error holds after the query.
                    if(DbHelperSQL.TabExists("VIP_t_OperLog"))
                        DbHelperSQL.DBLog("GetData", "aSQL:" + sSql, Error, true);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from logging after the data was converted, discards
                // the data and returns an empty string with the exception message.
                textData = string.Empty;
                Error = ex.Message;
            }
            return textData;
        }
        public static string GetData(string sSql, out string Error, string sKey, string fieldtype)
        {
            return GetData(sSql, out Error, sKey, "r8", "");
        }
        /// <summary>
        /// 获得DES 数据
        /// </summary>
        /// <param name="sSql"> Select 语句</param>
        /// <param name="Error"> 错误信息</param>
        /// <param name="sKey">密钥</param>
        /// <returns></returns>
        public static string GetData(string sSql,out string Error, string sKey)
        {
            return GetData(sSql, out Error, sKey,"fixed");
        }

        /// <summary>
        /// 取单行数据
        /// </summary>
        /// <param name="sSqlRow">返回单(首)行SQL指令，如：select,取row字段或非字段型查询语句<br/>select rowData as rowData,rowMsg as rowMsg</param>
        /// <param name="sqlData">返回表数据sql指令，如：select, execute, execute xp_cmdshell
        /// <br/>EXEC proc_Test @P1, @P2, @Row OUTPUT</param>
        /// <param name="sMsg">out 错误信息</param>
        /// <param name="sData">out 返回的表数据</param>
        /// <param name="sKey">密钥</param>
        /// <returns>sSqlRow 的查询结果，参数为空返回 0，失败返回 -1</returns>
        public static int GetVipData(string sSqlRow, string sqlData, out string sMsg, out string sData, string sKey)
        {
            // Return codes: 0 means sqlData was empty, or no sSqlRow was given. -1 means the key
            // check failed or an exception occurred. Any other value is the scalar produced by
            // sSqlRow.
            sMsg = "";
            sData = "";
            DataSet tempds = new DataSet();
            int Row = 0;

            try
            {
                // An empty sqlData returns 0 before the key check, even when sSqlRow is present.
                if (string.IsNullOrEmpty(sqlData)) { sMsg = "参数为空!"; return 0; } 
                if (!VIPCommand.Check(sKey, ref sMsg)) return -1;

                // sMsg is overwritten by GetData's error text, which is "" on success, so an
                // earlier message does not survive this call.
                sData = GetData(sqlData, out sMsg, sKey);
                // With no sSqlRow, Row keeps 0. Otherwise the first column of the first row
                // returned by GetSingle is passed through Tl.ToInt, which can also write into
                // sMsg.
                if (!string.IsNullOrEmpty(sSqlRow))
                {
                    Row = Tl.ToInt(DbHelperSQL.GetSingle(sSqlRow), ref sMsg);
                }
            }
            catch (Exception ex)
            {
                // An exception resets Row to -1, even if sData was already filled.
                Row = -1;
                sMsg = ex.Message;
            }

            return Row;
        }

        /// <summary>
        /// 取数据包
        /// </summary>
        /// <param name="soureData">源数据</param>
        /// <param name="schemaData">数据结构</param>
        /// <param name="fieldtype"></param>
        /// <returns></returns>
        public static string GetDatapacket(DataSet soureData, DataSet schemaData, string fieldtype, string fieldtype2)
        {
            // The packet is built in one StringBuilder, in order: XML declaration, DATAPACKET,
            // METADATA with FIELDS, then ROWDATA.
            StringBuilder sbxml = new StringBuilder();

            try
            {
                List<StringBuilder> sbRowData = new List<StringBuilder>();
                string sMetaData = MetaData(schemaData, fieldtype, fieldtype2);
                // "r8" selects the RowData overload that looks up column types in schemaData so it
                // can format DateTime values. Any other value uses the overload that writes every
                // value as ToString text.
                if (fieldtype == "r8")
                {
                    sbRowData = RowData(soureData, schemaData);
                }
                else 
                {
                    sbRowData = RowData(soureData);
                }

                //生成XML数据包
                sbxml.Append("<?xml version=\"1.0\"  standalone=\"yes\"?>");
                sbxml.Append("<DATAPACKET Version=\"2.0\"> ");
                sbxml.Append("<METADATA> ");
                sbxml.Append("<FIELDS> ");
                sbxml.Append(sMetaData);
                sbxml.Append("</FIELDS> ");
                sbxml.Append("<PARAMS/> ");
                sbxml.Append("</METADATA> ");
                sbxml.Append("<ROWDATA> ");
                foreach (StringBuilder sb in sbRowData)
                {
                    sbxml.Append(sb);
                }
                sbxml.Append("</ROWDATA> ");
                sbxml.Append("</DATAPACKET> ");
            }
            catch (Exception)
            {
            }
            // Exceptions are swallowed, so the caller receives whatever had been appended before
            // the failure, possibly an empty string.
            return sbxml.ToString();
        }

        /// <summary>
        /// 定义数据字段描述
        /// </summary>
        /// <param name="schemaData">数据结构</param>
        /// <param name="fieldtype"></param>
        /// <returns></returns>
        private static string MetaData(DataSet schemaData, string fieldtype, string fieldtype2)
        {
            // MetaData writes one FIELD element per column of the first schema table, in column
            // order.
            DataTable schemaTable = new DataTable();
            StringBuilder sb = new StringBuilder();

            try
            {
                // A null schema or one without tables gives an empty FIELDS section instead of an
                // error.
                if (schemaData != null && schemaData.Tables.Count > 0)
                {
                    schemaTable = schemaData.Tables[0];
                    for (int iColumn = 0; iColumn < schemaTable.Columns.Count; iColumn++)
                    {
                        sb.Append(dataRow(schemaTable.Columns[iColumn], fieldtype, fieldtype2));
                    }
                }
            }
            catch (Exception)
            {
            }
            return sb.ToString();
        }

        /// <summary>
        /// 列数据
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="fieldtype"></param>
        /// <returns></returns>
        private static StringBuilder dataRow(DataColumn column, string fieldtype, string fieldtype2)
        {
            // dataRow picks the FIELD form from the column's .NET type name, for example "Int32",
            // "String" or "Decimal", not from any SQL type.
            StringBuilder sb = new StringBuilder();
            string sColumnName = string.Empty;
            string sColumnType = string.Empty;
            int sMaxLength = 0;

            try
            {
                sColumnName = column.ColumnName;
                sColumnType = column.DataType.Name;
                // DataColumn.MaxLength is -1 unless a length was set on the column, so such
                // columns are written with WIDTH="-1".
                sMaxLength = column.MaxLength;

                switch (sColumnType)
                {
                    case "DateTime":
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"dateTime\"/>", sColumnName);
                        break;
                    case "Decimal":
                        // Decimal columns become either "r8" or a fixed type with 8 decimals and
                        // width 24, depending on fieldtype.
                        if (fieldtype == "r8")
                        {
                            sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"r8\"/>", sColumnName);
                        }
                        else
                        {
                            sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"fixed\" DECIMALS=\"8\" WIDTH=\"24\"/>", sColumnName);
                        }
                        break;
                    case "Int":
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"i4\"/>", sColumnName);
                        break;
                    case "String":                        
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"{1}\" WIDTH=\"{2}\"/>", sColumnName, "string", sMaxLength);
                        break;
                    case "Int32":
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"i4\"/>", sColumnName);
                        break;
                    case "Int64":
                        // Int64 is written as "i8" only when fieldtype2 is "i8". Otherwise it gets
                        // the default form with fieldtype="Int64".
                        if (fieldtype2 == "i8")
                        {
                            sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"i8\"/>", sColumnName);
                        }
                        else
                        {
                            sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"{1}\" WIDTH=\"{2}\"/>", sColumnName, sColumnType, sMaxLength);
                        }   
                        break;
                    default:
                        // Any other type writes its .NET name as the field type. For example, a
                        // Boolean column becomes fieldtype="Boolean" WIDTH="-1".
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"{1}\" WIDTH=\"{2}\"/>", sColumnName, sColumnType, sMaxLength);
                        break;
                }

            }
            catch (Exception)
            {
            }
            return sb;
        }

        /// <summary>
        /// 返回数据集内容
        /// </summary>
        /// <param name="soureData"></param>
        /// <returns></returns>
        private static List<StringBuilder> RowData(DataSet soureData)
        {
            // RowData reads only the first table of soureData and produces one ROW element per
            // row, in row order.
            List<StringBuilder> sbRowList = new List<StringBuilder>();
            StringBuilder sbRow = new StringBuilder();
            StringBuilder sbMsg = new StringBuilder();
            DataTable ds = new DataTable();

            string msg = string.Empty;

            try
            {
                if (soureData != null && soureData.Tables.Count > 0)
                {
                    ds = soureData.Tables[0];
                    for (int i = 0; i < ds.Rows.Count; i++)
                    {
                        sbMsg = new StringBuilder();
                        sbRow = new StringBuilder();

                        for (int j = 0; j < ds.Columns.Count; j++)
                        {
                            // A value whose Tl.ToString result is empty is omitted instead of
                            // being written as an empty attribute. A row whose values are all
                            // empty becomes <ROW/>.
                            if (!string.IsNullOrEmpty(Tl.ToString(ds.Rows[i][j], ref msg)))
                            {
                                // SecurityElement.Escape turns <, >, &, " and ' into entities, so
                                // the value can sit inside a double-quoted attribute.
                                sbMsg.AppendFormat(" {0}=\"{1}\"", ds.Columns[j].ColumnName, System.Security.SecurityElement.Escape(ds.Rows[i][j].ToString()));
                            }
                        }

                        sbRow.AppendFormat("<ROW{0}/>", sbMsg);
                        sbRowList.Add(sbRow);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, and the rows finished before the failure are still
                // returned.
                Log.Error("RowData" + ex.ToString() + ":" + msg);
            }

            return sbRowList;
        }

        /// <summary>
        /// 返回数据集内容
        /// </summary>
        /// <param name="soureData"></param>
        /// <returns></returns>
        private static List<StringBuilder> RowData(DataSet soureData, DataSet schemaData)
        {
            // This overload is the same as the single-argument RowData, except that DateTime
            // columns are written in a fixed text format.
            List<StringBuilder> sbRowList = new List<StringBuilder>();
            StringBuilder sbRow = new StringBuilder();
            StringBuilder sbMsg = new StringBuilder();
            DataTable ds = new DataTable();

            string msg = string.Empty;

            try
            {
                if (soureData != null && soureData.Tables.Count > 0)
                {
                    ds = soureData.Tables[0];
                    for (int i = 0; i < ds.Rows.Count; i++)
                    {
                        sbMsg = new StringBuilder();
                        sbRow = new StringBuilder();

                        for (int j = 0; j < ds.Columns.Count; j++)
                        {
                            // The type is looked up in the schema's first table by column name,
                            // not by position, so the two DataSets may order their columns
                            // differently. A name missing from the schema throws. The catch then
                            // returns the completed rows and drops the row in progress.
                            string sColumnType = schemaData.Tables[0].Columns[ds.Columns[j].ToString()].DataType.Name;
                            if (sColumnType == "DateTime")
                            {
                                if (!string.IsNullOrEmpty(Tl.ToString(ds.Rows[i][j], ref msg)))
                                {
                                    DateTime dt = Tl.ToDateTime(ds.Rows[i][j], ref msg);
                                    // The format gives a four-digit year, month and day, a literal
                                    // T, then hours:minutes:seconds on a 24-hour clock, with no
                                    // separators in the date part.
                                    sbMsg.AppendFormat(" {0}=\"{1}\"", ds.Columns[j].ColumnName, dt.ToString("yyyyMMddTHH:mm:ss"));
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(Tl.ToString(ds.Rows[i][j], ref msg)))
                                {
                                    // Non-date values follow the same empty-skip and escaping rule
                                    // as the other overload.
                                    sbMsg.AppendFormat(" {0}=\"{1}\"", ds.Columns[j].ColumnName, System.Security.SecurityElement.Escape(ds.Rows[i][j].ToString()));
                                }
                            }
                        }

                        sbRow.AppendFormat("<ROW{0}/>", sbMsg);
                        sbRowList.Add(sbRow);
                    }
                }
            }
            catch (Exception)
            {
            }
            return sbRowList;
        }

        /// <summary>
        /// 返回数据集内容
        /// </summary>
        /// <param name="soureData"></param>
        /// <returns></returns>
        private static List<StringBuilder> RowDataForPB(DataSet soureData)
        {
            // Same row walk as RowData, but non-empty values are written with ToString directly,
            // and empty values are written differently.
            List<StringBuilder> sbRowList = new List<StringBuilder>();
            StringBuilder sbRow = new StringBuilder();
            StringBuilder sbMsg = new StringBuilder();
            DataTable ds = new DataTable();

            string msg = string.Empty;

            try
            {
                if (soureData != null && soureData.Tables.Count > 0)
                {
                    ds = soureData.Tables[0];
                    for (int i = 0; i < ds.Rows.Count; i++)
                    {
                        sbMsg = new StringBuilder();
                        sbRow = new StringBuilder();

                        for (int j = 0; j < ds.Columns.Count; j++)
                        {
                            if (!string.IsNullOrEmpty(Tl.ToString(ds.Rows[i][j], ref msg)))
                            {
                                sbMsg.AppendFormat(" {0}=\"{1}\"", ds.Columns[j].ColumnName, ds.Rows[i][j].ToString());
                            }
                            else
                            {
                                // An empty vip_no becomes a single space. Any other empty column
                                // adds a tab, a space and the row's vip_name value with no
                                // attribute name. A table without a vip_name column throws on the
                                // first such value, and the exception is logged.
                                if (ds.Columns[j].ColumnName.Equals("vip_no"))
                                {
                                    sbMsg.Append(" ");
                                }
                                else 
                                {
                                    sbMsg.Append("\t " + ds.Rows[i]["vip_name"]);
                                }
                            }
                        }

                        sbRow.AppendFormat("<ROW{0}/>", sbMsg);
                        sbRowList.Add(sbRow);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("RowData" + ex.ToString() + ":" + msg);
            }
            return sbRowList;
        }

        /// <summary>
        /// SQL 字符串常量中的单引号转义
        /// </summary>
        private static string SafeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal: a'b becomes
            // a''b. A null stays null, which string.Format then writes as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        public static bool GetVipPauseDetail(string strWhere, out string strData, ref string errMsg)
        {
            // Returns pause-item detail rows joined with VIP and item data as ConvertToStr text.
            bool isok = false;
            strData = string.Empty;

            string sqlcom = string.Empty;
            StringBuilder sb = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                sb.Append(" SET TRANSACTION ISOLATION LEVEL  READ UNCOMMITTED ");
                sb.Append(" select a.vip_no,a.sheet_no,a.branch_no,a.oper_qty,a.oper_date,a.oper_type,a.oper_id,a.pos_sheetno, ");
                sb.Append(" a.other1,a.other2,a.other3,a.num1,a.num2,a.num3,b.card_type,b.vip_name,b.vip_sex,b.vip_add, ");
                sb.Append(" b.vip_zip,b.vip_tel,b.vip_email,b.vip_tax,b.vip_cons_amount,b.card_status,b.oper_id as vip_oper_id, ");
                sb.Append(" b.oper_date as vip_oper_date,b.vip_start_date,b.vip_end_date,b.other1,b.other2,b.vip_integral, ");
                sb.Append(" b.inout_date,b.least_cash,	b.spare_cash,c.item_subno,c.item_name,c.item_subname,c.item_barcode, ");
                sb.Append(" c.item_base_price2,c.item_base_price3,c.item_base_price4,c.item_base_price5,c.item_vip_price2, ");
                sb.Append(" c.item_vip_price3,c.item_abc,c.item_valid_day,c.item_clsno,c.item_brand,c.item_brandname, ");
                sb.Append(" c.item_unit_no,c.item_size,c.item_product_area,c.item_price,c.item_base_price, ");
                sb.Append(" c.item_sale_price,c.item_sup_no,c.item_vip_price,c.item_counter_code,c.item_other1, ");
                sb.Append(" c.item_other2,c.item_other3,b.baby1_birthday,b.baby2_birthday,b.vip_mobile,b.vip_adviser ");
                sb.Append(" from view_item_info c, pos_t_pauseitem_detail a, pos_t_vip_info b  ");
                // strWhere is appended directly after the fixed join conditions. It must therefore
                // begin with a connector, as in " and a.vip_no = '1'".
                sb.Append(" where c.item_no=a.item_no and a.vip_no = b.card_id   ");

                // A null strWhere throws at ToLower. The catch then returns false with the
                // exception message.
                sqlcom = strWhere.ToLower().Replace("update", " ").Replace("insert", " ").Replace("commit", " ").Replace("truncate", " ").Replace("delete", " ");
                if (!strWhere.ToLower().Equals(sqlcom))
                {
                    errMsg = "含有非法字符!";
                    return false;
                }
                sb.Append(strWhere);
                ds = DbHelperSQL.Query(sb.ToString(), ref errMsg);
                strData = VIPCommand.ConvertToStr(ds, ref errMsg);
                // isok only reflects whether Query returned a DataSet. errMsg can still carry a
                // message from Query or ConvertToStr.
                isok = ds != null;                

            }
            catch (Exception ex)
            {
                isok = false;
                errMsg = ex.Message;
                Utils.Log(ex);
            }

            return isok;
        }

        public static bool GetVipPauseTotalItem(string strWhere, out string strData, ref string errMsg)
        {
            // Lists pause-item totals per branch and item, with branch stock alongside.
            bool isok = false;
            strData = string.Empty;

            string sqlcom = string.Empty;
            StringBuilder sb = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                // pause_qty is the paused quantity minus the quantity taken out: 10 paused and 3
                // out gives 7. Because of the left join and isnull, stock_qty is 0 when the branch
                // has no stock row for the item.
                sb.Append("   SELECT a.branch_no,a.pause_qty - a.out_qty as pause_qty,isnull(b.stock_qty,0) as stock_qty, ");
                sb.Append(" c.item_subno,			c.item_name,			c.item_subname,			c.item_barcode,			c.item_base_price2, ");
                sb.Append(" c.item_base_price3,			c.item_base_price4,			c.item_base_price5,			c.item_vip_price2, ");
                sb.Append(" c.item_vip_price3,			c.item_abc,			c.item_valid_day,			 c.item_clsno,			 c.item_brand, ");
                sb.Append(" c.item_brandname,			 c.item_unit_no,			 c.item_size,			 c.item_product_area,			 c.item_price, ");
                sb.Append(" c.item_base_price,			 c.item_sale_price,			 c.item_sup_no,			 c.item_vip_price,			 c.item_counter_code, ");
                sb.Append(" c.item_other1,			 c.item_other2,			 c.item_other3 ");
                sb.Append(" FROM view_item_info c, pos_t_pauseitem_total a left join ic_t_branch_stock b on a.branch_no=b.branch_no and a.item_no=b.item_no ");
                sb.Append(" WHERE c.item_no=a.item_no ");

                sqlcom = strWhere.ToLower().Replace("update", " ").Replace("insert", " ").Replace("commit", " ").Replace("truncate", " ").Replace("delete", " ");
                if (!strWhere.ToLower().Equals(sqlcom))
                {
                    errMsg = "含有非法字符!";
                    return false;
                }
                // strWhere lands between WHERE and ORDER BY, so it can only add conditions, and
                // the sort by branch and item code always applies.
                sb.Append(strWhere);
                sb.Append(" ORDER BY a.branch_no,c.item_subno ");
                ds = DbHelperSQL.Query(sb.ToString(), ref errMsg);
                strData = VIPCommand.ConvertToStr(ds, ref errMsg);
                isok = ds != null;

            }
            catch (Exception ex)
            {
                isok = false;
                errMsg = ex.Message;
                Utils.Log(ex);
            }

            return isok;
        }

        public static bool GetVipPauseTotalVipItem(string strWhere, out string strData, ref string errMsg)
        {
            // Totals pause-detail quantities per VIP and item, split by operation type, together
            // with VIP and item columns.
            bool isok = false;
            strData = string.Empty;

            string sqlcom = string.Empty;
            StringBuilder sb = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                // Each sum counts only its own type. For one VIP and item, rows 's' 5, 's' 2 and
                // 'g' 3 give s_oper_type 7 and g_oper_type 3.
                sb.Append(" select a.vip_no,sum(case oper_type when 's' then oper_qty else 0 end ) as s_oper_type, ");
                sb.Append(" sum(case oper_type when 'g' then oper_qty else 0 end ) as g_oper_type,b.card_type, ");
                sb.Append(" b.vip_name,			b.vip_sex,			b.vip_add,			b.vip_zip,			b.vip_tel,			b.vip_email, ");
                sb.Append(" b.vip_tax,			b.vip_cons_amount,			b.card_status,			b.oper_id as vip_oper_id, ");
                sb.Append(" b.oper_date as vip_oper_date,			b.vip_start_date,			b.vip_end_date,			b.other1, ");
                sb.Append(" b.other2,			b.vip_integral,			b.inout_date,			b.least_cash,				b.spare_cash, ");
                sb.Append(" c.item_subno,			c.item_name,			c.item_subname,			c.item_barcode,			c.item_base_price2, ");
                sb.Append(" c.item_base_price3,			c.item_base_price4,			c.item_base_price5,			c.item_vip_price2, ");
                sb.Append(" c.item_vip_price3,			c.item_abc,			c.item_valid_day,			 c.item_clsno,			 c.item_brand, ");
                sb.Append(" c.item_brandname,			 c.item_unit_no,			 c.item_size,			 c.item_product_area,			 c.item_price, ");
                sb.Append(" c.item_base_price,			 c.item_sale_price,			 c.item_sup_no,			 c.item_vip_price,			 c.item_counter_code, ");
                sb.Append(" c.item_other1,			 c.item_other2,			 c.item_other3,			b.baby1_birthday,			b.baby2_birthday, ");
                sb.Append(" b.vip_mobile,			b.vip_adviser ");
                sb.Append(" from view_item_info c, pos_t_pauseitem_detail a, pos_t_vip_info b  ");
                sb.Append(" where c.item_no=a.item_no and a.vip_no = b.card_id ");
                // strWhere goes between the join conditions and GROUP BY, so it must begin with "
                // and ...". The GROUP BY list has to name every selected column that is not
                // summed.
                sb.Append(strWhere);
                sb.Append(" group by a.vip_no,			b.card_type,			b.vip_name,			b.vip_sex,			b.vip_add,			b.vip_zip, ");
                sb.Append(" b.vip_tel,			b.vip_email,			b.vip_tax,			b.vip_cons_amount,			b.card_status,			b.oper_id, ");
                sb.Append(" b.oper_date,			b.vip_start_date,			b.vip_end_date,			b.other1,			b.other2,			b.vip_integral, ");
                sb.Append(" b.inout_date,			b.least_cash,				b.spare_cash,        c.item_subno,			c.item_name,			c.item_subname, ");
                sb.Append(" c.item_barcode,			c.item_base_price2,			c.item_base_price3,			c.item_base_price4,			c.item_base_price5, ");
                sb.Append(" c.item_vip_price2,			c.item_vip_price3,			c.item_abc,			c.item_valid_day,			 c.item_clsno,			 c.item_brand, ");
                sb.Append(" c.item_brandname,			 c.item_unit_no,			 c.item_size,			 c.item_product_area,		 c.item_price,			 c.item_base_price, ");
                sb.Append(" c.item_sale_price,			 c.item_sup_no,			 c.item_vip_price,			 c.item_counter_code,			 c.item_other1,			 c.item_other2, ");
                sb.Append(" c.item_other3,			b.baby1_birthday,			b.baby2_birthday,			b.vip_mobile,			b.vip_adviser 	order by a.vip_no, c.item_subno ");

                // The keyword screen runs after the text is assembled, and a rejected strWhere
                // returns false before any query is sent.
                sqlcom = strWhere.ToLower().Replace("update", " ").Replace("insert", " ").Replace("commit", " ").Replace("truncate", " ").Replace("delete", " ");
                if (!strWhere.ToLower().Equals(sqlcom))
                {
                    errMsg = "含有非法字符!";
                    return false;
                }
                ds = DbHelperSQL.Query(sb.ToString(), ref errMsg);
                strData = VIPCommand.ConvertToStr(ds, ref errMsg);
                isok = ds != null;

            }
            catch (Exception ex)
            {
                isok = false;
                errMsg = ex.Message;
                Utils.Log(ex);
            }

            return isok;
        }


        public static bool GetPOSPauseItemMaxSheet(string sheetNo,ref string posSheetNo, ref string errMsg)
        {
            // Reads the largest pos_sheetno recorded for a sheet.
            bool isok = false;
            string sqlcom = string.Empty;
            StringBuilder sb = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                sb.Append(" SET TRANSACTION ISOLATION LEVEL  READ UNCOMMITTED ");
                // sheetNo is passed through SafeSql before it goes into the literal. When no rows
                // match, max returns NULL. isok is true whenever no exception is thrown, so the
                // result does not show whether a row was found.
                sb.AppendFormat("select max(pos_sheetno)  from pos_t_pauseitem_detail where sheet_no ='{0}'", SafeSql(sheetNo));
                posSheetNo = Tl.ToString(DbHelperSQL.GetSingle(sb.ToString()));
                isok = true;

            }
            catch (Exception ex)
            {
                isok = false;
                errMsg = ex.Message;
                Utils.Log(ex);
            }

            return isok;
        }


        public static bool GetPOSPauseItemIOftemAmt(string sheetNo, out string strData, ref string errMsg)
        {
            // Returns, for one sheet, each item with the total quantity of its 'S' detail rows,
            // grouped by item_no.
            bool isok = false;
            strData = string.Empty;

            string sqlcom = string.Empty;
            StringBuilder sb = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                sb.Append(" SET TRANSACTION ISOLATION LEVEL  READ UNCOMMITTED ");
                sb.AppendFormat("select item_no, sum(oper_qty)as oper_qty from pos_t_pauseitem_detail where sheet_no ='{0}' and oper_type = 'S' group by item_no ", SafeSql(sheetNo));
                ds = DbHelperSQL.Query(sb.ToString(), ref errMsg);
                strData = VIPCommand.ConvertToStr(ds, ref errMsg);
                isok = ds != null;

            }
            catch (Exception ex)
            {
                isok = false;
                errMsg = ex.Message;
                Utils.Log(ex);

            }
            return isok;
        }

        public static bool GetPOSPauseItemAmt(string sheetNo, string itemNo, ref double oper_qty, string operDate, ref string errMsg)
        {
            // Sums the 'G' quantities of one item on a POS sheet into oper_qty.
            bool isok = false;
            string sqlcom = string.Empty;
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.Append(" SET TRANSACTION ISOLATION LEVEL  READ UNCOMMITTED ");
                // The filter is on the pos_sheetno column, using the sheetNo value. Both values
                // are escaped by SafeSql.
                sb.AppendFormat("select sum(oper_qty)  from pos_t_pauseitem_detail where pos_sheetno = '{0}' and item_no = '{1}' and oper_type = 'G' ", SafeSql(sheetNo), SafeSql(itemNo));
                if (!string.IsNullOrEmpty(operDate))
                {
                    // operDate is compared as a SQL literal, so only rows strictly before it
                    // count. An empty operDate counts all matching rows.
                    sb.AppendFormat("  and oper_date < '{0}'", SafeSql(operDate));
                }

                oper_qty = Tl.Todouble(DbHelperSQL.GetSingle(sb.ToString()), ref errMsg);
                isok = true;

            }
            catch (Exception ex)
            {
                isok = false;
                errMsg = ex.Message;
                Utils.Log(ex);
            }
            return isok;
        }

        public static bool GetVipInfoForCust(string likeVip,string likeName,string likeBranchNo,string likeTel,string likeBirth,string likeMemo,string passId,string custPy,string custName, out string vipInfos,out string errMsg)
        {
            // Searches VIP cards by several optional patterns, returning at most 20 distinct rows
            // as ConvertToStr text.
            vipInfos = string.Empty;
            errMsg = string.Empty;
            bool result = false;
            StringBuilder sb = new StringBuilder();
            StringBuilder sqlTrans = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                sb.Append("    select  distinct top 20 card_id,card_type,vip_name,vip_sex,vip_add,vip_zip,vip_tel,vip_email,vip_tax,vip_cons_amount,card_status,oper_id,a.oper_date,vip_start_date,vip_end_date,other1, ");
                sb.Append("	other2,other3,vip_integral,integral_inout,inout_date,card_inid,parent_id,is_saving,birthday,integral_money,least_cash,spare_cash,pay_num,is_integral,vip_pass, ");
                sb.Append("	make_man,cm_branch,vip_save,vip_sfz,make_date,delay_num,valid_control,discount_cash,a.update_time,publish_branch,a.max_change,down_flag,can_nopay,maxowe_amt,limit_amt, ");
                sb.Append("	limit_num,birthday2,vip_mobile,  ");
                sb.Append("	vip_add2,vip_add3,vip_add4,vip_add5,vip_add6,viparea_no, ");
                // integral_rate is taken from the card's default 'V' child row for likeBranchNo
                // when one exists, otherwise from the card's own integral_rate. likeBranchNo is
                // used only here, not as a filter.
                sb.AppendFormat("	integral_rate = (case when exists(select 1 from pos_t_vip_info_child c  where A.card_id = c.card_id and c.isdefault='1' and c.branch_no = '{0}' and c.vip_type = 'V' )  then ",SafeSql(likeBranchNo));
                sb.AppendFormat("	(select top 1 c.integral_rate from pos_t_vip_info_child c  where A.card_id = c.card_id and c.branch_no = '{0}' and c.isdefault='1' and c.vip_type = 'V' ) ", SafeSql(likeBranchNo));
                sb.Append("	else ");                
                sb.Append("		a.integral_rate ");
                sb.Append("	end ),group_no,pass_validdate ");                
                // The join conditions sit in ON, so they never drop VIP rows; they only decide
                // which cust rows attach. Style 112 turns dates into yyyymmdd, so a cust row stays
                // valid through the whole day of valid_date.
                sb.Append("	from pos_t_vip_info  a left join pos_t_vip_cust b on a.card_id = b.vip_no and card_status <> '3' and b.is_stop='1' and convert(char(8),getdate(),112) <=  convert(char(8),valid_date,112) ");
                sb.Append("	where 1=1     ");

                // Patterns are used as given, so callers add their own wildcards. "138%" matches
                // by prefix, and a pattern without % needs an exact match.
                if (!string.IsNullOrEmpty(likeVip))
                {
                    sb.AppendFormat(" and a.card_id like'{0}'", SafeSql(likeVip));
                }
                if (!string.IsNullOrEmpty(likeName))
                {
                    sb.AppendFormat(" and a.vip_name like'{0}'", SafeSql(likeName));
                }
                if (!string.IsNullOrEmpty(likeTel))
                {
                    // likeTel is tried against phone, email and mobile. isnull makes a NULL column
                    // compare as '' instead of failing every LIKE.
                    sb.AppendFormat(" and (isnull(vip_tel, '') like '{0}' or isnull(vip_email, '') like '{0}' or isnull(vip_mobile, '') like '{0}')", SafeSql(likeTel));
                }
                if (!string.IsNullOrEmpty(likeBirth))
                {
                    // Characters 5 to 8 of the yyyymmdd text are MMDD, so "05%" matches May
                    // birthdays in either birthday column. A pattern of exactly "%" matches every
                    // row through the '{0}' = '%' branch, including rows with no birthday.
                    sb.AppendFormat("  and (substring(convert(varchar,birthday,112),5,4) like '{0}' or substring(convert(varchar,birthday2,112),5,4) like '{0}' or '{0}' = '%') ", SafeSql(likeBirth));
                }
                // The pass_id, cust_py, cust_name and memo filters test the joined cust row. Cards
                // with no matching cust row have NULLs there, so these filters exclude them.
                if (!string.IsNullOrEmpty(passId))
                {
                    sb.AppendFormat(" and b.pass_id like'{0}'", SafeSql(passId));
                }
                if (!string.IsNullOrEmpty(custPy))
                {
                    sb.AppendFormat(" and b.cust_py like'{0}'", SafeSql(custPy));
                }
                if (!string.IsNullOrEmpty(custName))
                {
                    sb.AppendFormat(" and b.cust_name like'{0}'", SafeSql(custName));
                }
                if (!string.IsNullOrEmpty(likeMemo))
                {
                    sb.AppendFormat(" and b.memo like'{0}'", SafeSql(likeMemo));
                }


                ds = DbHelperSQL.Query(sb.ToString(), ref errMsg);
                vipInfos = VIPCommand.ConvertToStr(ds, ref errMsg);
                // result is true when Query returned a DataSet, even if it is empty.
                result = ds != null;

            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log(ex);
            }
            return result;
        }

        public static bool GetVipCustInfo(string vipId, out string custInfos,out string errMsg)
        {
            // Returns every active cust row for one VIP number as ConvertToStr text.
            bool result = false;
            errMsg = string.Empty;
            string sqlTrans = string.Empty;
            custInfos = string.Empty;

            DataSet ds = new DataSet();
            try
            {
                // These are the same activity rules the join in GetVipInfoForCust uses:
                // is_stop='1' and valid_date not earlier than today, compared by day.
                sqlTrans = string.Format("select * from pos_t_vip_cust where is_stop='1' and convert(char(8),getdate(),112) <=  convert(char(8),valid_date,112) and  vip_no='{0}'", SafeSql(vipId));
                ds = DbHelperSQL.Query(sqlTrans, ref errMsg); 
                custInfos = VIPCommand.ConvertToStr(ds, ref errMsg);
                result = ds != null;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
                Utils.Log(ex);
            }
            return result;
        }

        public static bool GetVipCardId(string giftNo,ref string cardId, ref string errMsg)
        {
            // Finds a card_id that shares a wx_openid with the gift records for giftNo.
            string sqlTrans = string.Empty;
            bool result = false;
            try
            {
                // Cards are matched through the wx_openid values of every gift row with that
                // number. With no match, GetSingle's NULL passes through Tl.ToString and result is
                // still true.
                sqlTrans = string.Format("select top 1 card_id  from pos_t_vip_info where wx_openid in (select wx_openid  from wshop_t_vipgift  where gift_no = '{0}' ) ", SafeSql(giftNo));
                cardId = Tl.ToString(DbHelperSQL.GetSingle(sqlTrans));
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                errMsg = ex.Message;
            }

            return result;
        }

        
        public static bool GetvipGroupRate(string groupNo, string branchNo, ref string errMsg,ref double klRate)
        {
            // Reads a kl_rate for a group, taking the branch-specific row and the '*' row for the
            // group into account.
            bool result = false;
            string sqlStr = string.Empty;
            try
            {
                // The branch row and the '*' row are merged with UNION, which removes rows that
                // are identical in every column, and TOP 1 then takes a single kl_rate.
                sqlStr = string.Format(@"select  top 1  kl_rate from 
                                                    (
                                                    SELECT * FROM pos_v_vip_info_group   where group_no='{0}' and branch_no='{1}'
                                                    union 
                                                    SELECT * FROM pos_v_vip_info_group   where group_no='{0}' and branch_no='*'
                                                    )a", SafeSql(groupNo), SafeSql(branchNo));
                // The scalar passes through Tl.ToDecimal into klRate. errMsg goes along by ref, so
                // a conversion message can appear even when result is true.
                klRate = Tl.ToDecimal(DbHelperSQL.GetSingle(sqlStr), ref errMsg);
                result = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                result = false;
            }
            return result;
        }

        public static bool GetVipChildRate(string cardId, string branchNo, ref string errMsg,ref double integralRate)
        {
            // Same lookup pattern as GetvipGroupRate, but on pos_v_vip_info_child keyed by
            // card_id, returning integral_rate.
            bool result = false;
            string sqlStr = string.Empty;
            try
            {
                sqlStr = string.Format(@"select  top 1 integral_rate from 
                                                                    (
                                                                    SELECT * FROM pos_v_vip_info_child  where card_id='{0}' and branch_no='{1}'
                                                                    union 
                                                                    SELECT * FROM pos_v_vip_info_child  where card_id='{0}' and branch_no='*'
                                                                    )a", SafeSql(cardId), SafeSql(branchNo));
                // With no row for the branch or for '*', GetSingle yields NULL, and the value
                // stored in integralRate comes from Tl.ToDecimal.
                integralRate = Tl.ToDecimal(DbHelperSQL.GetSingle(sqlStr), ref errMsg);
                result = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                result = false;
            }
            return result;
        }
    }
}
