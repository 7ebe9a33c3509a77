/*
 * Rewrites the database connection settings in BWIMServerConfig.xml from the shared ConfigEx
 * settings. SetImConfig first makes sure the working folders exist through CreateFolder. It then
 * loads the XML, overwrites the children of each SQLServer node, checks that the TCPListenerPort
 * node can be selected and saves the document over the same file. Any exception on the way is
 * logged and returned in the BizResult instead of being thrown.
 */
using System;
using MILELOR.SvrMgr.DataUtility;
using System.Security.AccessControl;
using System.IO;
using System.Xml;
using MILELOR.SvrMgr.Model;

namespace MILELOR.SvrMgr.Core
{
    public class IM
    {
        /// <summary>
        /// 设置IM 连接参数
        /// </summary>
        public BizResult SetImConfig()
        {
            var br = new BizResult();
            ConfigEx exConfig = null;
            string configPath = string.Empty;
            try
            {
                // CreateFolder runs inside the try, so a folder that cannot be created also ends
                // as a failed result rather than an exception.
                CreateFolder();
                exConfig = Utils.ConfigExInstance;
                configPath = Path.Combine(Tl.GetBaseDirectory, "BWIMServerConfig.xml");
                // With no ConfigEx instance nothing is loaded or written, and bResult keeps
                // whatever value BizResult starts with.
                if (exConfig != null)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(configPath);
                    XmlNodeList sqlInfoNodeList = xmlDoc.SelectNodes("/ServerConfig/DatabaseConfig/DBServerInformation/SQLServer");
                    if (sqlInfoNodeList == null)
                    {
                        throw new System.IO.FileLoadException("加载配置文件SQLServer节点错误！");
                    }
                    else
                    {
                        foreach (XmlNode tmpNode in sqlInfoNodeList)
                        {
                            foreach (XmlNode childNode in tmpNode)
                            {
                                // Each child of a SQLServer node must be an element; a comment or
                                // text node makes this cast throw, which the catch turns into a
                                // failed result.
                                XmlElement element = (XmlElement)childNode;
                                // Names are matched after trimming and case-sensitively; children
                                // with any other name are left as they are.
                                switch (element.Name.Trim())
                                {
                                    case "ServerName":
                                        {
                                            // Server and port go into one value, so DBAddress
                                            // "dbsrv" and DBHost "1433" give "dbsrv,1433".
                                            element.InnerText = string.Format("{0},{1}", exConfig.DBAddress, exConfig.DBHost);
                                            break;
                                        }
                                    case "DataBase":
                                        {
                                            element.InnerText = exConfig.Database;
                                            break;
                                        }
                                    case "UseSSPI":
                                        {
                                            // SSPI is switched off so that the server signs in
                                            // with the UserName and Password written here.
                                            element.InnerText = "False";
                                            break;
                                        }
                                    case "UserName":
                                        {
                                            element.InnerText = exConfig.DBUser;
                                            break;
                                        }
                                    case "Password":
                                        {
                                            element.InnerText = exConfig.DBPwd;
                                            break;
                                        }
                                }
                            }
                        }
                    }

                    // The TCP listener nodes are only checked here; nothing below them is changed.
                    XmlNodeList netConfig = xmlDoc.SelectNodes("/ServerConfig/TCPConfig/TCPListenerPort");
                    if (netConfig == null)
                    {
                        throw new System.IO.FileLoadException("加载配置文件TCPListenerPort节点错误！！");
                    }

                    // Saving comes after both checks, so an error thrown earlier leaves the file
                    // on disk as it was.
                    xmlDoc.Save(configPath);
                    br.bResult = true;
                }
            }
            catch (Exception e)
            {
                br.bResult = false;
                br.sMsg = e.Message;
                Utils.Log("IM", "SetImConfig", e);

            }
            return br;
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        private void CreateFolder()
        {
            string adminlogPath = Path.Combine(Tl.GetBaseDirectory, "Adminlog");
            string imagesPath = Path.Combine(Tl.GetBaseDirectory, "Images");
            string serverResourcesPath = Path.Combine(Tl.GetBaseDirectory, "ServerResources");
            string logPath = Path.Combine(Tl.GetBaseDirectory, "Log");
            string headImagesPath = Path.Combine(Tl.GetBaseDirectory, "HeadImages");
            if (!Directory.Exists(adminlogPath))
            {
                Directory.CreateDirectory(adminlogPath);
            }
            if (!Directory.Exists(imagesPath))
            {
                Directory.CreateDirectory(imagesPath);
            }
            if (!Directory.Exists(serverResourcesPath))
            {
                Directory.CreateDirectory(serverResourcesPath);
            }
            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }
            if (!Directory.Exists(headImagesPath))
            {
                Directory.CreateDirectory(headImagesPath);
            }

        }

    }
}
