/*
 * Converts XML into strings and SQL text. Read either pulls one trimmed node value from a config
 * file or takes the first card_id from an XML string. GetUpdate builds a SET list from the first
 * matching row element, and GetInsertSQL builds one insert statement per row. Every string parse
 * goes through Load, Columns keeps only element children, and Quoted turns each value into a
 * single-quoted SQL literal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace MILELOR.V9VIP.DataUtility
{
    /// <summary>
    /// XML 处理: Config.xml 读取; 客户端传来的行 XML (&lt;表名&gt;&lt;列名&gt;值&lt;/列名&gt;...&lt;/表名&gt;, 多行时外加一层根) 转 SQL
    /// </summary>
    public static class XMLProcess
    {
        /// <summary>
        /// 读取配置文件节点值 (相对路径按程序目录); 文件或节点不存在时返回空串
        /// </summary>
        public static string Read(string file, string xpath)
        {
            try
            {
                // A relative path resolves against the application base directory, not the
                // process's current directory.
                string path = Path.IsPathRooted(file) ? file : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
                if (!File.Exists(path))
                {
                    // A missing file and a missing node both return an empty string, so the caller
                    // cannot tell them apart.
                    return string.Empty;
                }
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNode node = doc.SelectSingleNode(xpath);
                // InnerText joins the text of all descendants, so a node with child elements
                // returns their text run together.
                return node == null ? string.Empty : node.InnerText.Trim();
            }
            catch (Exception ex)
            {
                // A load or XPath failure is logged and swallowed, so the caller again sees an
                // empty string.
                Log.Error("XMLProcess.Read:" + file + ":" + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// 取会员资料 XML 中的卡号 (card_id)
        /// </summary>
        public static string Read(string xml)
        {
            // Nothing here catches the error, so malformed XML throws out of Load. Only the first
            // card_id element anywhere in the document is read.
            XmlNodeList nodes = Load(xml).GetElementsByTagName("card_id");
            return nodes.Count == 0 ? string.Empty : nodes[0].InnerText.Trim();
        }

        /// <summary>
        /// 由 node 节点的各列生成 update 的 set 串 (col='v',...), 不含 exceptField
        /// </summary>
        public static string GetUpdate(string xml, string node, string exceptField)
        {
            XmlNodeList rows = Load(xml).GetElementsByTagName(node);
            if (rows.Count == 0)
            {
                throw new ArgumentException("XML中没有节点" + node);
            }
            List<string> sets = new List<string>();
            // Only the first element with the given name is used; any later rows are ignored.
            foreach (XmlElement col in Columns(rows[0]))
            {
                // The match ignores case. A null exceptField matches no column, so every column is
                // kept.
                if (!string.Equals(col.Name, exceptField, StringComparison.OrdinalIgnoreCase))
                {
                    // Example: a column name holding O'Neil becomes [name]='O''Neil'.
                    sets.Add(string.Format("[{0}]={1}", col.Name, Quoted(col.InnerText)));
                }
            }
            // If every column is excluded, the result is an empty string.
            return string.Join(",", sets.ToArray());
        }

        /// <summary>
        /// 每行生成一条 insert (表名为行节点名); 返回行中的单号 sheet_no, 空的 branch_no 填入 branchNo
        /// </summary>
        public static bool GetInsertSQL(string xml, ref List<string> sqls, string branchNo, ref string sheetNo, ref string errMsg)
        {
            try
            {
                // A null list is created here and handed back through ref.
                if (sqls == null)
                {
                    sqls = new List<string>();
                }
                XmlElement root = Load(xml).DocumentElement;
                List<XmlElement> rows = new List<XmlElement>();
                // A row is any child of the root that has element children. If no child qualifies,
                // the root itself is the one row. Example: t_sale wrapping a single column a with
                // text 1 gives insert into [t_sale]([a]) values('1').
                foreach (XmlElement row in Columns(root))
                {
                    if (Columns(row).Count > 0) rows.Add(row);
                }
                if (rows.Count == 0) rows.Add(root);

                foreach (XmlElement row in rows)
                {
                    List<string> names = new List<string>();
                    List<string> values = new List<string>();
                    foreach (XmlElement col in Columns(row))
                    {
                        string value = col.InnerText;
                        // A blank branch_no is filled with the caller's branchNo before it is
                        // quoted.
                        if (col.Name.Equals("branch_no", StringComparison.OrdinalIgnoreCase) && value.Trim().Length == 0) value = branchNo;
                        // Each non-blank sheet_no overwrites sheetNo, so with several rows the
                        // last one wins. With none, the caller's value is left unchanged.
                        if (col.Name.Equals("sheet_no", StringComparison.OrdinalIgnoreCase) && value.Trim().Length > 0) sheetNo = value.Trim();
                        names.Add("[" + col.Name + "]");
                        values.Add(Quoted(value));
                    }
                    // A row with no element children produces no statement.
                    if (names.Count > 0)
                    {
                        sqls.Add(string.Format("insert into [{0}]({1}) values({2})", row.Name, string.Join(",", names.ToArray()), string.Join(",", values.ToArray())));
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Statements appended before the failure stay in sqls even though false is
                // returned.
                errMsg = "XML解析错误:" + ex.Message;
                Log.Error("XMLProcess.GetInsertSQL:" + ex.Message);
                return false;
            }
        }

        private static XmlDocument Load(string xml)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while parsing.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            return doc;
        }

        private static List<XmlElement> Columns(XmlNode row)
        {
            List<XmlElement> cols = new List<XmlElement>();
            foreach (XmlNode child in row.ChildNodes)
            {
                // Text, comment and whitespace nodes are skipped.
                if (child is XmlElement) cols.Add((XmlElement)child);
            }
            return cols;
        }

        private static string Quoted(string value)
        {
            // A null value becomes '' and each single quote is doubled.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
    }
}
