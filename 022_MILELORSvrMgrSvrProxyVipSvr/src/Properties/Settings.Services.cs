namespace MILELOR.SvrMgr.SvrProxy.Properties {

    /// <summary>
    /// Addresses of the maker's upgrade and licence services, which can't be had here: both point
    /// at 127.0.0.1, where nothing answers (app.config may override them).
    /// </summary>
    internal sealed partial class Settings {

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8019/BWUpgradeService.asmx")]
        public string BW_SvrMgr_SvrProxy_BWUpgradeService {
            get {
                return ((string)(this["BW_SvrMgr_SvrProxy_BWUpgradeService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8019/BWSatRDAService.asmx")]
        public string BW_SvrMgr_SvrProxy_BWSatRDAService {
            get {
                return ((string)(this["BW_SvrMgr_SvrProxy_BWSatRDAService"]));
            }
        }
    }
}
