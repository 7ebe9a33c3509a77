/*
 * Reads single XML node values and turns a DataSet-shaped XML document into literal INSERT
 * statements. The short GetInsertSQL overload passes a throwaway sheet number to the full one. The
 * full one loads the XML into a DataSet, appends one statement per row of each inferred table to
 * the caller's list, and reports failure through errMsg and the error log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace MILELOR.POSService.DataUtility
{
    /// <summary>
    /// XML 读取与 DataSet-XML 转 INSERT 语句
    /// </summary>
    public class XMLProcess
    {
        /// <summary>
        /// 读取节点文本，节点不存在时返回空串
        /// </summary>
        public static string Read(string path, string xpath)
        {
            XmlDocument doc = new XmlDocument();
            // Load throws on a missing file or malformed XML; only a missing node gives the empty
            // string.
            doc.Load(path);
            XmlNode node = doc.SelectSingleNode(xpath);
            return node == null ? string.Empty : node.InnerText;
        }

        /// <summary>
        /// DataSet 的 XML（每行一个以表名命名的元素）转为 INSERT 语句
        /// </summary>
        public static bool GetInsertSQL(string xml, ref List<string> lstSql, ref string errMsg)
        {
            string sheetNo = string.Empty;
            return GetInsertSQL(xml, ref lstSql, ref sheetNo, ref errMsg);
        }

        /// <summary>
        /// 同上，并返回第一个含 sheet_no 的行的单号
        /// </summary>
        public static bool GetInsertSQL(string xml, ref List<string> lstSql, ref string sheetNo, ref string errMsg)
        {
            try
            {
                DataSet ds = new DataSet();
                using (XmlTextReader xtr = new XmlTextReader(new StringReader(xml)))
                {
                    // With DTDs prohibited, a document containing a DOCTYPE makes ReadXml throw,
                    // which ends in the catch below.
                    xtr.DtdProcessing = DtdProcessing.Prohibit;
                    ds.ReadXml(xtr);
                }
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        StringBuilder cols = new StringBuilder();
                        StringBuilder vals = new StringBuilder();
                        foreach (DataColumn dc in dt.Columns)
                        {
                            // Hidden columns, such as the key columns DataSet adds to link nested
                            // elements, are left out of the statement.
                            if (dc.ColumnMapping == MappingType.Hidden)
                                continue;
                            cols.Append(dc.ColumnName).Append(',');
                            // Every value becomes a quoted string with single quotes doubled, so
                            // it's turns into 'it''s'; DBNull becomes a bare NULL.
                            vals.Append(dr.IsNull(dc) ? "NULL" : "'" + Tl.ToString(dr[dc]).Replace("'", "''") + "'").Append(',');
                        }
                        // A row that has only hidden columns, like a pure wrapper element, yields
                        // no statement.
                        if (cols.Length == 0)
                            continue;
                        // The first such row sets sheetNo and later rows never overwrite it; a
                        // non-empty value passed in stops it from being set at all.
                        if (string.IsNullOrEmpty(sheetNo) && dt.Columns.Contains("sheet_no"))
                            sheetNo = Tl.ToString(dr["sheet_no"]);
                        lstSql.Add(string.Format("insert into {0}({1}) values({2})", dt.TableName, cols.ToString().TrimEnd(','), vals.ToString().TrimEnd(',')));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Statements already added stay in lstSql even though this returns false.
                errMsg = ex.Message;
                Utils.Log("XMLProcess", "GetInsertSQL", ex.ToString());
                return false;
            }
        }
    }
}
