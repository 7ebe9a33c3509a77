/*
 * Holds per-instance state of the BWV9Service proxy, plus one URL check. Private delegate fields
 * keep the handlers of the completion events. Read-only properties expose the current delegate of
 * the field-like completion events under the same camel-case handler names.
 * IsLocalFileSystemWebService, the URL check, inspects only the URL's host and port and opens no
 * connection.
 */
namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System;

    public partial class BWV9Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        // Backing fields of the events declared with explicit accessors.
        private VipIntegralToRetuAmtCompletedEventHandler vipIntegralToRetuAmtCompletedHandler;
        /// <summary>
        /// A delegate field starts as null and stays null until a handler is stored, so any code
        /// invoking it must test for null first.
        /// </summary>
        private VipIntegralToStampCompletedEventHandler vipIntegralToStampCompletedHandler;
        private VipIntegralGoToCompletedEventHandler vipIntegralGoToCompletedHandler;
        private VipNoPaySaleCompletedEventHandler vipNoPaySaleCompletedHandler;
        private VipDeleteSaleSheetCompletedEventHandler vipDeleteSaleSheetCompletedHandler;
        private VipSaleRetSheetCompletedEventHandler vipSaleRetSheetCompletedHandler;
        private VipSearchDataCompletedEventHandler vipSearchDataCompletedHandler;
        private VipModifyInfoCompletedEventHandler vipModifyInfoCompletedHandler;
        private VipChangePassCompletedEventHandler vipChangePassCompletedHandler;
        private VipGetConstAmtCompletedEventHandler vipGetConstAmtCompletedHandler;
        private VipGetSpareCashCompletedEventHandler vipGetSpareCashCompletedHandler;
        private VipGetVipIntegralCompletedEventHandler vipGetVipIntegralCompletedHandler;
        private VipTelToVipInfoCompletedEventHandler vipTelToVipInfoCompletedHandler;
        private VipGetSheetIntegralCompletedEventHandler vipGetSheetIntegralCompletedHandler;
        private VipGetFromToIntegralCompletedEventHandler vipGetFromToIntegralCompletedHandler;
        private VipPublishVipCompletedEventHandler vipPublishVipCompletedHandler;
        private VipGetVipRetuAmtCompletedEventHandler vipGetVipRetuAmtCompletedHandler;
        /// <summary>
        /// Each field has its own delegate type, so a handler written for one completion cannot be
        /// stored in another's field.
        /// </summary>
        private VipUpLevelTipCompletedEventHandler vipUpLevelTipCompletedHandler;
        private VipUseReturnAmtCompletedEventHandler vipUseReturnAmtCompletedHandler;
        private VipFullAmtCompletedEventHandler vipFullAmtCompletedHandler;
        private VipFullAmtMemoCompletedEventHandler vipFullAmtMemoCompletedHandler;
        private VipOrderPayCompletedEventHandler vipOrderPayCompletedHandler;
        private HelloWorldCompletedEventHandler helloWorldCompletedHandler;
        private TestSoapCompletedEventHandler testSoapCompletedHandler;
        private VipPaySheetCompletedEventHandler vipPaySheetCompletedHandler;
        private VipSaleSheetCompletedEventHandler vipSaleSheetCompletedHandler;
        private VipCancelSheetCompletedEventHandler vipCancelSheetCompletedHandler;
        /// <summary>
        /// Names with the _CM suffix are separate fields with separate delegate types from their
        /// plain counterparts, such as GetPOSPauseItemSheet and GetPOSPauseItemSheet_CM.
        /// </summary>
        private GetPOSPauseItem_CMCompletedEventHandler getPOSPauseItem_CMCompletedHandler;
        private GetPOSPauseItemSheetCompletedEventHandler getPOSPauseItemSheetCompletedHandler;
        private GetPOSPauseItemSheet_CMCompletedEventHandler getPOSPauseItemSheet_CMCompletedHandler;
        private GetPOSPauseItemQtyCompletedEventHandler getPOSPauseItemQtyCompletedHandler;
        private GetPOSPauseItemQty_CMCompletedEventHandler getPOSPauseItemQty_CMCompletedHandler;
        private GetVipPauseDetailCompletedEventHandler getVipPauseDetailCompletedHandler;
        private GetVipPauseTotalItemCompletedEventHandler getVipPauseTotalItemCompletedHandler;
        private GetVipPauseTotalVipItemCompletedEventHandler getVipPauseTotalVipItemCompletedHandler;
        private GetPOSPauseItemMaxSheetCompletedEventHandler getPOSPauseItemMaxSheetCompletedHandler;
        private GetPOSPauseItemIOftemAmtCompletedEventHandler getPOSPauseItemIOftemAmtCompletedHandler;
        private GetPOSPauseItemAmtCompletedEventHandler getPOSPauseItemAmtCompletedHandler;
        private GetSheetNoCompletedEventHandler getSheetNoCompletedHandler;
        private GetVipInfoForCustCompletedEventHandler getVipInfoForCustCompletedHandler;
        private GetVipCustInfoCompletedEventHandler getVipCustInfoCompletedHandler;
        private GetVipChildRateCompletedEventHandler getVipChildRateCompletedHandler;
        /// <summary>
        /// The lower-case v in GetvipGroupRate is kept as it stands, in both the field and the
        /// delegate type.
        /// </summary>
        private GetvipGroupRateCompletedEventHandler getvipGroupRateCompletedHandler;
        private GetVipServerRoundCompletedEventHandler getVipServerRoundCompletedHandler;
        private AddVipChangeamtCompletedEventHandler addVipChangeamtCompletedHandler;
        private GetVipChangeamtCompletedEventHandler getVipChangeamtCompletedHandler;
        private AddPosStampFlowCompletedEventHandler addPosStampFlowCompletedHandler;
        private SetWshopTOrderConfirmCompletedEventHandler setWshopTOrderConfirmCompletedHandler;
        private SetWshopTOrderSenderCompletedEventHandler setWshopTOrderSenderCompletedHandler;
        private SetWshopTPaymentCompletedEventHandler setWshopTPaymentCompletedHandler;
        private SetWshopVipIntegralCompletedEventHandler setWshopVipIntegralCompletedHandler;
        /// <summary>
        /// The leading lower-case name rpTSupcustFy is used verbatim for the type and the field.
        /// </summary>
        private rpTSupcustFyCompletedEventHandler rpTSupcustFyCompletedHandler;
        private SetwshopTOrderCompletedEventHandler setwshopTOrderCompletedHandler;

        // Names under which the completions of field-like events are raised.
        private VipGetNoPayAmtCompletedEventHandler vipGetNoPayAmtCompletedHandler {
            // Inside its declaring class, a field-like event reads as its delegate. This getter
            // therefore returns the current invocation list, or null while nothing is subscribed.
            get {
                // The event is read on every access and not cached, so a handler subscribed after
                // an earlier read shows up in the next one.
                return this.VipGetNoPayAmtCompleted;
            }
        }

        /// <summary>
        /// There is no setter, so assigning to these names does not compile. Subscriptions go
        /// through the event itself.
        /// </summary>
        private VipVipTypeRetuDataCompletedEventHandler vipVipTypeRetuDataCompletedHandler {
            get {
                return this.VipVipTypeRetuDataCompleted;
            }
        }

        private VipIntegralAddDecCompletedEventHandler vipIntegralAddDecCompletedHandler {
            get {
                return this.VipIntegralAddDecCompleted;
            }
        }

        /// <summary>
        /// Same pattern: the result is null until GetDataCompleted has a subscriber.
        /// </summary>
        private GetDataCompletedEventHandler getDataCompletedHandler {
            get {
                return this.GetDataCompleted;
            }
        }

        private GetVipDataCompletedEventHandler getVipDataCompletedHandler {
            get {
                return this.GetVipDataCompleted;
            }
        }

        private VipOtherToVipInfoCompletedEventHandler vipOtherToVipInfoCompletedHandler {
            get {
                return this.VipOtherToVipInfoCompleted;
            }
        }

        private VipOtherSearchDataCompletedEventHandler vipOtherSearchDataCompletedHandler {
            get {
                return this.VipOtherSearchDataCompleted;
            }
        }

        /// <summary>
        /// The return type must be the event's own delegate type, otherwise this getter does not
        /// compile.
        /// </summary>
        private GetVipInfoForDelphiCompletedEventHandler getVipInfoForDelphiCompletedHandler {
            get {
                return this.GetVipInfoForDelphiCompleted;
            }
        }

        private VipSaleSheetForDelphiCompletedEventHandler vipSaleSheetForDelphiCompletedHandler {
            get {
                return this.VipSaleSheetForDelphiCompleted;
            }
        }

        private VipCancelSheetForDelphiCompletedEventHandler vipCancelSheetForDelphiCompletedHandler {
            get {
                return this.VipCancelSheetForDelphiCompleted;
            }
        }

        private AddVipInfoCompletedEventHandler addVipInfoCompletedHandler {
            get {
                return this.AddVipInfoCompleted;
            }
        }

        /// <summary>
        /// Returns the GetStampFromNoCompleted delegate as it stands at the moment of the read.
        /// </summary>
        private GetStampFromNoCompletedEventHandler getStampFromNoCompletedHandler {
            get {
                return this.GetStampFromNoCompleted;
            }
        }

        private GetStampFromWhereCompletedEventHandler getStampFromWhereCompletedHandler {
            get {
                return this.GetStampFromWhereCompleted;
            }
        }

        private UpdateStampPubCompletedEventHandler updateStampPubCompletedHandler {
            get {
                return this.UpdateStampPubCompleted;
            }
        }

        /// <summary>
        /// A caller that invokes the returned delegate must copy it and test it for null; otherwise
        /// an empty event throws NullReferenceException.
        /// </summary>
        private UpdateStampSaleCompletedEventHandler updateStampSaleCompletedHandler {
            get {
                return this.UpdateStampSaleCompleted;
            }
        }

        private UpdateStampCancelCompletedEventHandler updateStampCancelCompletedHandler {
            get {
                return this.UpdateStampCancelCompleted;
            }
        }
        /// <summary>
        /// Returns true only for a URL whose host is literally localhost, compared without regard
        /// to case, and whose port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null or empty input returns false before Uri parsing, which would otherwise throw.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // new Uri throws UriFormatException for relative or malformed text, and that is not
            // caught here.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
