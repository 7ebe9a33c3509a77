/*
 * Reads one node's text from an XML file on each call, logging any load error and returning an
 * empty string instead of throwing.
 */
using System;
using System.Xml;
using MILELOR.SvrMgr.DataUtility;

namespace MILELOR.SvrMgr.DBUtility
{
    /// <summary>
    /// XML 文件读取
    /// </summary>
    public class XMLProcess
    {
        /// <summary>
        /// 读取xml文件中指定节点的文本,文件或节点不存在时返回空串
        /// </summary>
        public static string Read(string path, string node)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // The node argument is an XPath expression; only its first match is used.
                XmlNode xn = doc.SelectSingleNode(node);
                return xn == null ? string.Empty : xn.InnerText;
            }
            catch (Exception ex)
            {
                Utils.Log("XMLProcess", "Read", ex.ToString());
                return string.Empty;
            }
        }
    }
}
