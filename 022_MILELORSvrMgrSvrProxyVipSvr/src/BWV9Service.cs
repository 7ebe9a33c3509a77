namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BWV9ServiceSoap", Namespace="http://tempuri.org/")]
    public partial class BWV9Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetVipInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipTypeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipCanIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipCanSpareOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipCanZKOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipCanUseOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipDeleteOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipDownVipInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipDownVipTypeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipExistsTelOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGetIntegralItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGetNoPayAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipVipTypeRetuDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralAddDecOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralToRetuAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralToStampOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipIntegralGoToOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipNoPaySaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipDeleteSaleSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipSaleRetSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipSearchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipModifyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipChangePassOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGetConstAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGetSpareCashOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGetVipIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipTelToVipInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGetSheetIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGetFromToIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipPublishVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipGetVipRetuAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipUpLevelTipOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipUseReturnAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipFullAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipFullAmtMemoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipOrderPayOperationCompleted;
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestSoapOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipPaySheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipSaleSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipCancelSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipLocalUpDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipposSysParmOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestConnetionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVipFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipSheetluckOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetVipluckLockAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipCardIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPdaSysVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipOtherToVipInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipOtherSearchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipInfoForDelphiOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipSaleSheetForDelphiOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipCancelSheetForDelphiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVipInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStampFromNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStampFromWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStampPubOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStampSaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStampCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStampValidOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsPOSPauseItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPOSPauseItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPOSPauseItem_CMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPOSPauseItemSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPOSPauseItemSheet_CMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPOSPauseItemQtyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPOSPauseItemQty_CMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipPauseDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipPauseTotalItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipPauseTotalVipItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPOSPauseItemMaxSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPOSPauseItemIOftemAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPOSPauseItemAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSheetNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipInfoForCustOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipCustInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipChildRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetvipGroupRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipServerRoundOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVipChangeamtOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipChangeamtOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPosStampFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWshopTOrderConfirmOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWshopTOrderSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWshopTPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWshopVipIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback rpTSupcustFyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetwshopTOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteSqlsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSrvDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback VipLocalUpPayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSvrDownTableDescsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransDataDownOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSvrRandOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public BWV9Service() {
            this.Url = global::MILELOR.SvrMgr.SvrProxy.Properties.Settings.Default.BW_SvrMgr_SvrProxy_VipSvr_BWV9Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetVipInfoCompletedEventHandler GetVipInfoCompleted;
        
        public event GetVipTypeInfoCompletedEventHandler GetVipTypeInfoCompleted;
        
        public event VipCanIntegralCompletedEventHandler VipCanIntegralCompleted;
        
        public event VipCanSpareCompletedEventHandler VipCanSpareCompleted;
        
        public event VipCanZKCompletedEventHandler VipCanZKCompleted;
        
        public event VipCanUseCompletedEventHandler VipCanUseCompleted;
        
        public event VipDeleteOrderCompletedEventHandler VipDeleteOrderCompleted;
        
        public event VipDownVipInfoCompletedEventHandler VipDownVipInfoCompleted;
        
        public event VipDownVipTypeInfoCompletedEventHandler VipDownVipTypeInfoCompleted;
        
        public event VipExistsTelCompletedEventHandler VipExistsTelCompleted;
        
        public event VipGetIntegralItemCompletedEventHandler VipGetIntegralItemCompleted;
        
        public event VipGetNoPayAmtCompletedEventHandler VipGetNoPayAmtCompleted;
        
        public event VipVipTypeRetuDataCompletedEventHandler VipVipTypeRetuDataCompleted;
        
        public event VipIntegralAddDecCompletedEventHandler VipIntegralAddDecCompleted;
    }
}
