/*
 * Runs a client-supplied query against SQL Server and returns the result as one XML data packet
 * string, with a METADATA/FIELDS section describing the columns and a ROWDATA section holding one
 * ROW element per record. GetData screens the query text, then runs it twice: once for data, with
 * an isolation-level statement in front, and once through QuerySchema for column types. It passes
 * both DataSets to GetDatapacket. GetDatapacket builds field descriptors through MetaData, which
 * calls dataRow for each column, and builds row elements through one of the two RowData overloads.
 * Only the first table of each DataSet is read, and the fieldtype and fieldtype2 flags pass
 * unchanged down to dataRow.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using MILELOR.SvrMgr.DBUtility;
using MILELOR.SvrMgr.DataUtility;
using System.Data.Common;
using System.Data.SqlClient;

namespace MILELOR.SvrMgr.Core.SQL_Server
{
    /// <summary>
    /// SQLServer构件
    /// </summary>
    public class VariantCommand
    {
        /// <summary>
        /// 获取数据，sSql为客户端查询语句。
        /// field.fieldtype起到转换作用，将SQLServer的数据类型转为一般类型，比如varchar，datatype参数为空，否则DataTable的时候类型出错
        /// SQLserver参数类型参考https://www.red-gate.com/simple-talk/sql/.net/data-type-mappings-in-ado.net/
        /// http://www.docin.com/p-642835857.html
        /// </summary>
        public string GetData(string sSql, out string Error, string sKey, string fieldtype, string fieldtype2)
        {
            // Error is an out parameter, so it must be set before the early returns below.
            Error = "";

            
            DataSet ochilddata = new DataSet();
            DataSet ochildmetedata = new DataSet();
            string sql = string.Empty;
            string Result = string.Empty;


            try
            {
                string temp = string.Empty;


                if (string.IsNullOrEmpty(sSql))
                {
                    Error = "参数为空!";
                    return "";
                }

                // Each listed keyword in the lowercased text is replaced by a space, so the result
                // differs from the lowercased input whenever any keyword appears anywhere.
                // Matching is by substring, so "select updated from t" becomes "select  d from t"
                // and is rejected too.
                temp = sSql.ToLower().Replace("update", " ").Replace("insert", " ").Replace("commit", " ").Replace("truncate", " ").Replace("delete", " ");
                if (!sSql.ToLower().Equals(temp))
                {
                    Error = "含有非法字符!";
                    return "";
                }

                // The isolation statement is prepended as text, so it goes with the query in the
                // same batch. The schema call below gets sSql without it.
                sql = string.Format("SET TRANSACTION ISOLATION LEVEL  READ UNCOMMITTED {0}", sSql);
                // Error is filled by this call and returned to the caller as it is; the packet is
                // still built from whatever DataSet comes back.
                ochilddata = DbHelperSQL.Query(sql,out Error);
                ochildmetedata = DbHelperSQL.QuerySchema(sSql);
                Result = GetDatapacket(ochilddata, ochildmetedata, fieldtype, fieldtype2);

            }
            catch (Exception ex)
            {
                // Any exception from screening, either query or packet building gives an empty
                // result, with the message in Error.
                Result = string.Empty;
                Error = ex.Message;
            }
            return Result;
        }


        /// <summary>
        /// 按顺序拼接字符串
        /// </summary>
        private string GetDatapacket(DataSet soureData, DataSet schemaData, string fieldtype, string fieldtype2)
        {
            StringBuilder sbResult = new StringBuilder();
            try
            {
                List<StringBuilder> rowlist = new List<StringBuilder>();
                string metaDatastr = MetaData(schemaData, fieldtype, fieldtype2);
                // With "r8", the overload that reads the schema types is used, so DateTime cells
                // get a fixed text format; any other value writes every cell through ToString.
                if (fieldtype == "r8")
                {
                    rowlist = RowData(soureData, schemaData);
                }
                else
                {
                    rowlist = RowData(soureData);
                }
                // The envelope order is fixed: FIELDS (and an empty PARAMS) inside METADATA, then
                // ROWDATA. Nothing is appended until both metadata and rows are built, so an
                // exception rethrown from RowData leaves sbResult empty and an empty string is
                // returned.
                sbResult.Append("<?xml version=\"1.0\"  standalone=\"yes\"?>");
                sbResult.Append("<DATAPACKET Version=\"2.0\"> ");
                sbResult.Append("<METADATA> ");
                sbResult.Append("<FIELDS> ");
                sbResult.Append(metaDatastr);
                sbResult.Append("</FIELDS> ");
                sbResult.Append("<PARAMS/> ");
                sbResult.Append("</METADATA> ");
                sbResult.Append("<ROWDATA> ");
                foreach (var item in rowlist)
                {
                    sbResult.Append(item);
                }
                sbResult.Append("</ROWDATA> ");
                sbResult.Append("</DATAPACKET> ");
            }
            catch (Exception ex) { Utils.Log("VariantCommand", "GetDatapacket", ex); }
            return sbResult.ToString();
        }

        /// <summary>
        /// 拼接结构
        /// </summary>
        private string MetaData(DataSet schemaData, string fieldtype, string fieldtype2)
        {
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            try
            {
                // With no schema table, FIELDS stays empty but the packet is still produced.
                if (schemaData != null && schemaData.Tables.Count > 0)
                {
                    dt = schemaData.Tables[0];
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        sb.Append(dataRow(dt.Columns[i], fieldtype, fieldtype2));
                    }
                }
            }
            catch (Exception ex) { Utils.Log("VariantCommand", "MetaData", ex); }

            return sb.ToString();
        }

        /// <summary>
        /// 数据类型转换
        /// </summary>
        private StringBuilder dataRow(DataColumn column, string fieldtype, string fieldtype2)
        {
            StringBuilder sb = new StringBuilder();
            string columnName = string.Empty;
            string dataType = string.Empty;
            int maxLen = 0;
            try
            {
                columnName = column.ColumnName;
                dataType = column.DataType.Name;
                maxLen = column.MaxLength;
                // The switch keys on the CLR type name of the schema column (Type.Name), such as
                // "Int32", not on the SQL Server type name.
                switch (dataType)
                {
                    case "DateTime":
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"dateTime\"/>", columnName);
                        break;

                    case "Decimal":
                        // The same "r8" flag that picks the RowData overload also decides the
                        // Decimal descriptor; otherwise Decimal is declared fixed with 8 decimals
                        // and width 24.
                        if (fieldtype == "r8")
                        {
                            sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"r8\"/>", columnName);
                        }
                        else
                        {
                            sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"fixed\" DECIMALS=\"8\" WIDTH=\"24\"/>", columnName);
                        }
                        break;

                    case "Int":
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"i4\"/>", columnName);
                        break;

                    case "String":
                        // The string width is the schema column's MaxLength, written as is.
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"{1}\" WIDTH=\"{2}\"/>", columnName, "string", maxLen);
                        break;
                    case "Int32":
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"i4\"/>", columnName);
                        break;
                    case "Int64":
                        // Int64 is declared i8 only when fieldtype2 is "i8"; otherwise it falls
                        // through to the same form as the default case, writing fieldtype="Int64".
                        if (fieldtype2 == "i8")
                        {
                            sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"i8\"/>", columnName);
                        }
                        else
                        {
                            sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"{1}\" WIDTH=\"{2}\"/>", columnName, dataType, maxLen);
                        }
                        break;
                    default:
                        // Unmatched types write the CLR type name itself, so a Boolean column
                        // gives fieldtype="Boolean" with that column's MaxLength as width.
                        sb.AppendFormat("<FIELD attrname=\"{0}\" fieldtype=\"{1}\" WIDTH=\"{2}\"/>", columnName, dataType, maxLen);
                        break;
                }
            }
            catch (Exception ex)
            {
                Utils.Log("VariantCommand", "dataRow", ex);
            }

            return sb;
        }

        /// <summary>
        /// 拼接数据
        /// </summary>
        private List<StringBuilder> RowData(DataSet soureData)
        {
            List<StringBuilder> strSblist = new List<StringBuilder>();
            StringBuilder rowTemp = new StringBuilder();
            StringBuilder sbrow = new StringBuilder();
            DataTable dt = new DataTable();

            try
            {
                if (soureData != null && soureData.Tables.Count > 0)
                {
                    dt = soureData.Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sbrow = new StringBuilder();
                        rowTemp = new StringBuilder();

                        for (int j = 0; j < dt.Columns.Count; j++)
                        {

                            // A cell is written only when Tl.ToString of it is non-empty;
                            // otherwise its attribute is left out of the ROW.
                            if (!string.IsNullOrEmpty(Tl.ToString(dt.Rows[i][j])))
                            {
                                // The column name becomes the attribute name unescaped, while the
                                // value goes through SecurityElement.Escape, so a value a&b is
                                // written as a&amp;b.
                                rowTemp.AppendFormat(" {0}=\"{1}\"", dt.Columns[j].ColumnName, System.Security.SecurityElement.Escape(dt.Rows[i][j].ToString()));
                            }

                        }
                        // Each record becomes a self-closing element, so a record whose cells are
                        // all skipped gives "<ROW/>".
                        sbrow.AppendFormat("<ROW{0}/>", rowTemp);

                        strSblist.Add(sbrow);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown to GetDatapacket, which logs it and returns an empty string.
                throw ex;
            }
            return strSblist;
        }

        /// <summary>
        /// 拼接数据，日期类型的数据按固定格式输出
        /// </summary>
        private List<StringBuilder> RowData(DataSet soureData, DataSet schemaData)
        {
            List<StringBuilder> strSblist = new List<StringBuilder>();
            StringBuilder rowTemp = new StringBuilder();
            StringBuilder sbrow = new StringBuilder();
            DataTable dt = new DataTable();

            string tempStr = string.Empty;

            try
            {
                if (soureData != null && soureData.Tables.Count > 0)
                {
                    dt = soureData.Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sbrow = new StringBuilder();
                        rowTemp = new StringBuilder();

                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            // The schema column is found by the data column's name. If no schema
                            // column has that name, the indexer returns null and reading DataType
                            // throws, which aborts the whole packet.
                            string type = schemaData.Tables[0].Columns[dt.Columns[j].ToString()].DataType.Name;

                            if (type == "DateTime")
                            {
                                if (!string.IsNullOrEmpty(Tl.ToString(dt.Rows[i][j])))
                                {
                                    // tempStr is passed by ref, but its value is not read after
                                    // this call.
                                    DateTime tempdatetime = Tl.ToDateTime(dt.Rows[i][j], ref tempStr);
                                    // The value is written unescaped in the "yyyyMMddTHH:mm:ss"
                                    // form: year, month and day as digits, a literal T, then the
                                    // time. The colons are the custom time-separator specifier, so
                                    // they follow the current culture's separator.
                                    rowTemp.AppendFormat(" {0}=\"{1}\"", dt.Columns[j].ColumnName, tempdatetime.ToString("yyyyMMddTHH:mm:ss"));
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(Tl.ToString(dt.Rows[i][j])))
                                {
                                    // Non-date cells are handled exactly as in the one-argument
                                    // overload: skipped when empty, escaped otherwise.
                                    rowTemp.AppendFormat(" {0}=\"{1}\"", dt.Columns[j].ColumnName, System.Security.SecurityElement.Escape(dt.Rows[i][j].ToString()));
                                }
                            }
                        }
                        sbrow.AppendFormat("<ROW{0}/>", rowTemp);

                        strSblist.Add(sbrow);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown so that GetDatapacket's handler logs it.
                throw ex;
            }
            return strSblist;
        }
    }
}
