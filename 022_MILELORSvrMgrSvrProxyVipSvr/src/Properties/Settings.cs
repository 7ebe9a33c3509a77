/*
 * Exposes one shared Settings object whose property returns the BWV9Service address from
 * configuration. When app.config gives no value, the address in the DefaultSettingValue attribute
 * is used.
 */
namespace MILELOR.SvrMgr.SvrProxy.Properties {

    /// <summary>
    /// Settings of the assembly: the address of 006's BWV9Service (app.config may override it).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Synchronized wraps the new instance so that its settings can be read from several
        /// threads. It is built once, when the class is first used, and every caller shares it
        /// through Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/BWV9Service.asmx")]
        public string BW_SvrMgr_SvrProxy_VipSvr_BWV9Service {
            get {
                return ((string)(this["BW_SvrMgr_SvrProxy_VipSvr_BWV9Service"]));
            }
        }
    }
}
