#pragma warning disable 1591

namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BWV9Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event VipLocalUpDataCompletedEventHandler VipLocalUpDataCompleted;
        
        /// <remarks/>
        public event VipposSysParmCompletedEventHandler VipposSysParmCompleted;
        
        /// <remarks/>
        public event GetImageInfoCompletedEventHandler GetImageInfoCompleted;
        
        /// <remarks/>
        public event GetImageCompletedEventHandler GetImageCompleted;
        
        /// <remarks/>
        public event UploadImageCompletedEventHandler UploadImageCompleted;
        
        /// <remarks/>
        public event TestConnetionCompletedEventHandler TestConnetionCompleted;
        
        /// <remarks/>
        public event AddVipFlowCompletedEventHandler AddVipFlowCompleted;
        
        /// <remarks/>
        public event VipSheetluckCompletedEventHandler VipSheetluckCompleted;
        
        /// <remarks/>
        public event SetVipluckLockAmtCompletedEventHandler SetVipluckLockAmtCompleted;
        
        /// <remarks/>
        public event GetVipCardIdCompletedEventHandler GetVipCardIdCompleted;
        
        /// <remarks/>
        public event GetPdaSysVerCompletedEventHandler GetPdaSysVerCompleted;
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted;
        
        /// <remarks/>
        public event GetDataCompletedEventHandler GetDataCompleted;
        
        /// <remarks/>
        public event GetVipDataCompletedEventHandler GetVipDataCompleted;
        
        /// <remarks/>
        public event VipOtherToVipInfoCompletedEventHandler VipOtherToVipInfoCompleted;
        
        /// <remarks/>
        public event VipOtherSearchDataCompletedEventHandler VipOtherSearchDataCompleted;
        
        /// <remarks/>
        public event GetVipInfoForDelphiCompletedEventHandler GetVipInfoForDelphiCompleted;
        
        /// <remarks/>
        public event VipSaleSheetForDelphiCompletedEventHandler VipSaleSheetForDelphiCompleted;
        
        /// <remarks/>
        public event VipCancelSheetForDelphiCompletedEventHandler VipCancelSheetForDelphiCompleted;
        
        /// <remarks/>
        public event AddVipInfoCompletedEventHandler AddVipInfoCompleted;
        
        /// <remarks/>
        public event GetStampFromNoCompletedEventHandler GetStampFromNoCompleted;
        
        /// <remarks/>
        public event GetStampFromWhereCompletedEventHandler GetStampFromWhereCompleted;
        
        /// <remarks/>
        public event UpdateStampPubCompletedEventHandler UpdateStampPubCompleted;
        
        /// <remarks/>
        public event UpdateStampSaleCompletedEventHandler UpdateStampSaleCompleted;
        
        /// <remarks/>
        public event UpdateStampCancelCompletedEventHandler UpdateStampCancelCompleted;
        
        /// <remarks/>
        public event UpdateStampValidCompletedEventHandler UpdateStampValidCompleted;
        
        /// <remarks/>
        public event InsPOSPauseItemCompletedEventHandler InsPOSPauseItemCompleted;
        
        /// <remarks/>
        public event GetPOSPauseItemCompletedEventHandler GetPOSPauseItemCompleted;
    }
}

#pragma warning restore 1591
