namespace MILELOR.IISMgr
{
    /// <summary>
    /// 网站参数
    /// </summary>
    public class IISPropertieParam
    {
        /// <summary>默认文档(逗号分隔,空则不设)</summary>
        public string WebSiteDefaultDoc { get; set; }
        /// <summary>ASP.NET 版本,如 v4.0</summary>
        public string WebSiteVer { get; set; }
        /// <summary>绑定IP(空为全部)</summary>
        public string WebSiteIP { get; set; }
        /// <summary>网站名称</summary>
        public string WebSiteName { get; set; }
        /// <summary>网站物理路径</summary>
        public string WebSitePath { get; set; }
        /// <summary>端口</summary>
        public string WebSiteTCPPort { get; set; }
    }
}
