using System;
using System.Xml;

namespace MILELOR.DataSync.DBUtility
{
    /// <summary>
    /// Reads one node of an XML file.
    /// </summary>
    public class XMLProcess
    {
        /// <summary>
        /// Inner text of the first node at xpath, or an empty string when the file or node is missing.
        /// </summary>
        public static string Read(string path, string xpath)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlNode node = doc.SelectSingleNode(xpath);
                return node == null ? string.Empty : node.InnerText;
            }
            catch (Exception ex)
            {
                MILELOR.PosTransfer.DataUtility.DataUtil.Log("XMLProcess", "Read", ex.Message);
                return string.Empty;
            }
        }
    }
}
