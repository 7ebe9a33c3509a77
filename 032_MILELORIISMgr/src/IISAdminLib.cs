using System;
using System.DirectoryServices;

namespace MILELOR.IISMgr
{
    /// <summary>
    /// IIS 网站管理 (ADSI: IIS://localhost/W3SVC). 没有IIS时各方法返回失败.
    /// </summary>
    public static class IISAdminLib
    {
        private const string W3Svc = "IIS://localhost/W3SVC";

        /// <summary>
        /// 网站是否存在
        /// </summary>
        public static bool IsExistWebsite(string name)
        {
            int port = 0;
            return IsExistWebsite(name, ref port);
        }

        /// <summary>
        /// 网站是否存在,存在时返回其绑定端口
        /// </summary>
        public static bool IsExistWebsite(string name, ref int port)
        {
            try
            {
                DirectoryEntry site = FindSite(name);
                if (site == null)
                    return false;
                // ServerBindings reads "IP:port:host", e.g. ":8080:" gives 8080; with no colon
                // port is untouched, and a part that fails to parse sets it to 0.
                string[] binding = Convert.ToString(site.Properties["ServerBindings"].Value).Split(':');
                if (binding.Length > 1)
                    int.TryParse(binding[1], out port);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 创建网站(已存在时更新其绑定和路径)并启动
        /// </summary>
        public static SaveReturnResult CreateNewWebSite(IISPropertieParam param)
        {
            SaveReturnResult result = new SaveReturnResult();
            try
            {
                DirectoryEntry site = FindSite(param.WebSiteName);
                if (site == null)
                {
                    DirectoryEntry root = new DirectoryEntry(W3Svc);
                    // The new ID is one above the largest numeric child name, e.g. children 1 and
                    // 3 give 4; non-numeric children are skipped.
                    int id = 1;
                    foreach (DirectoryEntry child in root.Children)
                    {
                        int n;
                        if (int.TryParse(child.Name, out n) && n >= id)
                            id = n + 1;
                    }
                    site = root.Children.Add(id.ToString(), "IIsWebServer");
                    site.Properties["ServerComment"].Value = param.WebSiteName;
                }
                // Written for new and existing sites alike, with an empty host part; an empty IP
                // binds all addresses.
                site.Properties["ServerBindings"].Value = string.Format("{0}:{1}:", param.WebSiteIP, param.WebSiteTCPPort);
                // Commits the site before its ROOT child is looked up or added.
                site.CommitChanges();

                DirectoryEntry vdir;
                try
                {
                    // Find throws when ROOT is missing, so the catch creates it.
                    vdir = site.Children.Find("ROOT", "IIsWebVirtualDir");
                }
                catch (Exception)
                {
                    vdir = site.Children.Add("ROOT", "IIsWebVirtualDir");
                }
                vdir.Properties["Path"].Value = param.WebSitePath;
                vdir.Properties["AccessRead"].Value = true;
                vdir.Properties["AccessScript"].Value = true;
                vdir.Properties["AppFriendlyName"].Value = param.WebSiteName;
                if (!string.IsNullOrEmpty(param.WebSiteDefaultDoc))
                    vdir.Properties["DefaultDoc"].Value = param.WebSiteDefaultDoc;
                vdir.CommitChanges();
                // true makes ROOT an in-process application.
                vdir.Invoke("AppCreate", true);
                // Only the exact string v4.0 switches; any other value keeps the script maps as
                // created.
                if (param.WebSiteVer == "v4.0")
                {
                    // ASP.NET 版本由脚本映射决定
                    PropertyValueCollection maps = vdir.Properties["ScriptMaps"];
                    for (int i = 0; i < maps.Count; i++)
                        maps[i] = Convert.ToString(maps[i]).Replace("v2.0.50727", "v4.0.30319");
                    vdir.CommitChanges();
                }
                site.Invoke("Start");
                result.boolReturn = true;
                result.message = "创建网站成功";
            }
            catch (Exception ex)
            {
                // Any ADSI failure, IIS missing included, comes back here instead of being thrown.
                result.boolReturn = false;
                result.message = string.Format("创建网站[{0}]失败:{1}", param.WebSiteName, ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 停止网站
        /// </summary>
        public static bool StopWebSite(string name)
        {
            string err = string.Empty;
            return IISwebSite(name, false, ref err);
        }

        /// <summary>
        /// 启动网站
        /// </summary>
        public static bool StartWebSite(string name)
        {
            string err = string.Empty;
            return IISwebSite(name, true, ref err);
        }

        /// <summary>
        /// 启动(start=true)或停止网站
        /// </summary>
        public static bool IISwebSite(string name, bool start, ref string err)
        {
            try
            {
                DirectoryEntry site = FindSite(name);
                if (site == null)
                {
                    err = string.Format("网站[{0}]不存在", name);
                    return false;
                }
                // Start and Stop are methods invoked on the server node itself.
                site.Invoke(start ? "Start" : "Stop");
                return true;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Matches IIsWebServer children by ServerComment; the first match wins, null when none.
        /// </summary>
        private static DirectoryEntry FindSite(string name)
        {
            DirectoryEntry root = new DirectoryEntry(W3Svc);
            foreach (DirectoryEntry child in root.Children)
            {
                if (child.SchemaClassName == "IIsWebServer" && Convert.ToString(child.Properties["ServerComment"].Value) == name)
                    return child;
            }
            return null;
        }
    }
}
