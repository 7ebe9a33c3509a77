namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System;

    public partial class BWV9Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        // Backing fields of the events declared with explicit accessors.
        private VipIntegralToRetuAmtCompletedEventHandler bl;
        private VipIntegralToStampCompletedEventHandler bm;
        private VipIntegralGoToCompletedEventHandler bn;
        private VipNoPaySaleCompletedEventHandler bo;
        private VipDeleteSaleSheetCompletedEventHandler bp;
        private VipSaleRetSheetCompletedEventHandler bq;
        private VipSearchDataCompletedEventHandler br;
        private VipModifyInfoCompletedEventHandler bs;
        private VipChangePassCompletedEventHandler bt;
        private VipGetConstAmtCompletedEventHandler bu;
        private VipGetSpareCashCompletedEventHandler bv;
        private VipGetVipIntegralCompletedEventHandler bw;
        private VipTelToVipInfoCompletedEventHandler bx;
        private VipGetSheetIntegralCompletedEventHandler bz;
        private VipGetFromToIntegralCompletedEventHandler ca;
        private VipPublishVipCompletedEventHandler cb;
        private VipGetVipRetuAmtCompletedEventHandler cc;
        private VipUpLevelTipCompletedEventHandler cd;
        private VipUseReturnAmtCompletedEventHandler ce;
        private VipFullAmtCompletedEventHandler cf;
        private VipFullAmtMemoCompletedEventHandler cg;
        private VipOrderPayCompletedEventHandler ch;
        private HelloWorldCompletedEventHandler ci;
        private TestSoapCompletedEventHandler cj;
        private VipPaySheetCompletedEventHandler ck;
        private VipSaleSheetCompletedEventHandler cl;
        private VipCancelSheetCompletedEventHandler cm;
        private GetPOSPauseItem_CMCompletedEventHandler dq;
        private GetPOSPauseItemSheetCompletedEventHandler dr;
        private GetPOSPauseItemSheet_CMCompletedEventHandler ds;
        private GetPOSPauseItemQtyCompletedEventHandler dt;
        private GetPOSPauseItemQty_CMCompletedEventHandler du;
        private GetVipPauseDetailCompletedEventHandler dv;
        private GetVipPauseTotalItemCompletedEventHandler dw;
        private GetVipPauseTotalVipItemCompletedEventHandler dx;
        private GetPOSPauseItemMaxSheetCompletedEventHandler dy;
        private GetPOSPauseItemIOftemAmtCompletedEventHandler dz;
        private GetPOSPauseItemAmtCompletedEventHandler ea;
        private GetSheetNoCompletedEventHandler eb;
        private GetVipInfoForCustCompletedEventHandler ec;
        private GetVipCustInfoCompletedEventHandler ed;
        private GetVipChildRateCompletedEventHandler ee;
        private GetvipGroupRateCompletedEventHandler ef;
        private GetVipServerRoundCompletedEventHandler eg;
        private AddVipChangeamtCompletedEventHandler eh;
        private GetVipChangeamtCompletedEventHandler ei;
        private AddPosStampFlowCompletedEventHandler ej;
        private SetWshopTOrderConfirmCompletedEventHandler ek;
        private SetWshopTOrderSenderCompletedEventHandler el;
        private SetWshopTPaymentCompletedEventHandler em;
        private SetWshopVipIntegralCompletedEventHandler en;
        private rpTSupcustFyCompletedEventHandler eo;
        private SetwshopTOrderCompletedEventHandler ep;

        // Names under which the completions of field-like events are raised.
        private VipGetNoPayAmtCompletedEventHandler bi {
            get {
                return this.VipGetNoPayAmtCompleted;
            }
        }

        private VipVipTypeRetuDataCompletedEventHandler bj {
            get {
                return this.VipVipTypeRetuDataCompleted;
            }
        }

        private VipIntegralAddDecCompletedEventHandler bk {
            get {
                return this.VipIntegralAddDecCompleted;
            }
        }

        private GetDataCompletedEventHandler cz {
            get {
                return this.GetDataCompleted;
            }
        }

        private GetVipDataCompletedEventHandler da {
            get {
                return this.GetVipDataCompleted;
            }
        }

        private VipOtherToVipInfoCompletedEventHandler db {
            get {
                return this.VipOtherToVipInfoCompleted;
            }
        }

        private VipOtherSearchDataCompletedEventHandler dc {
            get {
                return this.VipOtherSearchDataCompleted;
            }
        }

        private GetVipInfoForDelphiCompletedEventHandler dd {
            get {
                return this.GetVipInfoForDelphiCompleted;
            }
        }

        private VipSaleSheetForDelphiCompletedEventHandler de {
            get {
                return this.VipSaleSheetForDelphiCompleted;
            }
        }

        private VipCancelSheetForDelphiCompletedEventHandler df {
            get {
                return this.VipCancelSheetForDelphiCompleted;
            }
        }

        private AddVipInfoCompletedEventHandler dg {
            get {
                return this.AddVipInfoCompleted;
            }
        }

        private GetStampFromNoCompletedEventHandler dh {
            get {
                return this.GetStampFromNoCompleted;
            }
        }

        private GetStampFromWhereCompletedEventHandler di {
            get {
                return this.GetStampFromWhereCompleted;
            }
        }

        private UpdateStampPubCompletedEventHandler dj {
            get {
                return this.UpdateStampPubCompleted;
            }
        }

        private UpdateStampSaleCompletedEventHandler dk {
            get {
                return this.UpdateStampSaleCompleted;
            }
        }

        private UpdateStampCancelCompletedEventHandler dl {
            get {
                return this.UpdateStampCancelCompleted;
            }
        }
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
