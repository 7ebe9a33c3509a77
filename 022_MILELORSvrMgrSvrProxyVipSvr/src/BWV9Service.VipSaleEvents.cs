/*
 * Gives the SOAP client proxy class BWV9Service a set of completion events, each with explicit add
 * and remove accessors that store its subscribers in a delegate field of the matching handler
 * type. Every accessor follows the same steps: it reads the field, builds a new delegate with
 * Delegate.Combine or Delegate.Remove, casts it back to the handler type and writes it to the
 * field. Delegates are immutable, so the field is replaced rather than changed in place. Each
 * event has its own field, so subscribing to one event never changes another.
 */
namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class BWV9Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event VipIntegralToRetuAmtCompletedEventHandler VipIntegralToRetuAmtCompleted {
            // Runs on `+=`. While no handler is attached the field is null, and Combine(null,
            // value) returns value itself, so the first subscriber is stored as-is.
            add {
                // Combine appends the new handler after the existing ones, so handlers run in
                // subscription order: adding A and then B stores the list [A, B].
                this.vipIntegralToRetuAmtCompletedHandler = (VipIntegralToRetuAmtCompletedEventHandler)System.Delegate.Combine(this.vipIntegralToRetuAmtCompletedHandler, value);
            }
            // Runs on `-=`. It must mirror the add accessor on the same field, or handlers added
            // through the event could never be removed.
            remove {
                // With the list [A, B], removing A leaves [B]. Removing B after that leaves
                // nothing, and Remove then returns null, so the field goes back to its empty
                // state.
                this.vipIntegralToRetuAmtCompletedHandler = (VipIntegralToRetuAmtCompletedEventHandler)System.Delegate.Remove(this.vipIntegralToRetuAmtCompletedHandler, value);
            }
        }

        /// <remarks/>
        public event VipIntegralToStampCompletedEventHandler VipIntegralToStampCompleted {
            add {
                // Adding the same handler twice is allowed and stores it twice: adding A, B, then
                // A gives [A, B, A], and that handler will be invoked twice.
                this.vipIntegralToStampCompletedHandler = (VipIntegralToStampCompletedEventHandler)System.Delegate.Combine(this.vipIntegralToStampCompletedHandler, value);
            }
            remove {
                // Remove takes out only the last occurrence: with [A, B, A], removing A leaves [A,
                // B]. Removing a handler that was never added, or passing null, returns the list
                // unchanged and throws nothing.
                this.vipIntegralToStampCompletedHandler = (VipIntegralToStampCompletedEventHandler)System.Delegate.Remove(this.vipIntegralToStampCompletedHandler, value);
            }
        }

        /// <remarks/>
        public event VipIntegralGoToCompletedEventHandler VipIntegralGoToCompleted {
            add {
                // Adding null leaves the field as it was, because Combine with one null argument
                // returns the other argument.
                this.vipIntegralGoToCompletedHandler = (VipIntegralGoToCompletedEventHandler)System.Delegate.Combine(this.vipIntegralGoToCompletedHandler, value);
            }
            remove {
                // The handler given to `-=` matches only if it has the same method and target as
                // the one added. A separately written lambda with the same body is a different
                // method and removes nothing.
                this.vipIntegralGoToCompletedHandler = (VipIntegralGoToCompletedEventHandler)System.Delegate.Remove(this.vipIntegralGoToCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipNoPaySaleCompletedEventHandler VipNoPaySaleCompleted {
            add {
                this.vipNoPaySaleCompletedHandler = (VipNoPaySaleCompletedEventHandler)System.Delegate.Combine(this.vipNoPaySaleCompletedHandler, value);
            }
            remove {
                // If value is itself a multicast delegate, Remove looks for its whole list as one
                // contiguous run. With [A, B, C], removing B+C leaves [A], while removing A+C
                // changes nothing.
                this.vipNoPaySaleCompletedHandler = (VipNoPaySaleCompletedEventHandler)System.Delegate.Remove(this.vipNoPaySaleCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipDeleteSaleSheetCompletedEventHandler VipDeleteSaleSheetCompleted {
            add {
                // The field is replaced, not edited, so a delegate read from it earlier still
                // holds the old list. A removed handler can still be called through such an
                // earlier copy.
                this.vipDeleteSaleSheetCompletedHandler = (VipDeleteSaleSheetCompletedEventHandler)System.Delegate.Combine(this.vipDeleteSaleSheetCompletedHandler, value);
            }
            remove {
                this.vipDeleteSaleSheetCompletedHandler = (VipDeleteSaleSheetCompletedEventHandler)System.Delegate.Remove(this.vipDeleteSaleSheetCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipSaleRetSheetCompletedEventHandler VipSaleRetSheetCompleted {
            add {
                // Combine and Remove return the base Delegate type, so the cast is needed. Casting
                // a null result succeeds, which lets removing the last handler store null.
                this.vipSaleRetSheetCompletedHandler = (VipSaleRetSheetCompletedEventHandler)System.Delegate.Combine(this.vipSaleRetSheetCompletedHandler, value);
            }
            remove {
                this.vipSaleRetSheetCompletedHandler = (VipSaleRetSheetCompletedEventHandler)System.Delegate.Remove(this.vipSaleRetSheetCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipSearchDataCompletedEventHandler VipSearchDataCompleted {
            add {
                // The read, combine and write here take no lock. Callers that subscribe or
                // unsubscribe from several threads at once must coordinate this themselves.
                this.vipSearchDataCompletedHandler = (VipSearchDataCompletedEventHandler)System.Delegate.Combine(this.vipSearchDataCompletedHandler, value);
            }
            remove {
                this.vipSearchDataCompletedHandler = (VipSearchDataCompletedEventHandler)System.Delegate.Remove(this.vipSearchDataCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipModifyInfoCompletedEventHandler VipModifyInfoCompleted {
            add {
                this.vipModifyInfoCompletedHandler = (VipModifyInfoCompletedEventHandler)System.Delegate.Combine(this.vipModifyInfoCompletedHandler, value);
            }
            remove {
                this.vipModifyInfoCompletedHandler = (VipModifyInfoCompletedEventHandler)System.Delegate.Remove(this.vipModifyInfoCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipChangePassCompletedEventHandler VipChangePassCompleted {
            add {
                this.vipChangePassCompletedHandler = (VipChangePassCompletedEventHandler)System.Delegate.Combine(this.vipChangePassCompletedHandler, value);
            }
            remove {
                this.vipChangePassCompletedHandler = (VipChangePassCompletedEventHandler)System.Delegate.Remove(this.vipChangePassCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipGetConstAmtCompletedEventHandler VipGetConstAmtCompleted {
            add {
                // Because removing the last handler leaves null, any code that invokes this field
                // must first check it for null.
                this.vipGetConstAmtCompletedHandler = (VipGetConstAmtCompletedEventHandler)System.Delegate.Combine(this.vipGetConstAmtCompletedHandler, value);
            }
            remove {
                this.vipGetConstAmtCompletedHandler = (VipGetConstAmtCompletedEventHandler)System.Delegate.Remove(this.vipGetConstAmtCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipGetSpareCashCompletedEventHandler VipGetSpareCashCompleted {
            add {
                this.vipGetSpareCashCompletedHandler = (VipGetSpareCashCompletedEventHandler)System.Delegate.Combine(this.vipGetSpareCashCompletedHandler, value);
            }
            remove {
                this.vipGetSpareCashCompletedHandler = (VipGetSpareCashCompletedEventHandler)System.Delegate.Remove(this.vipGetSpareCashCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipGetVipIntegralCompletedEventHandler VipGetVipIntegralCompleted {
            add {
                this.vipGetVipIntegralCompletedHandler = (VipGetVipIntegralCompletedEventHandler)System.Delegate.Combine(this.vipGetVipIntegralCompletedHandler, value);
            }
            remove {
                this.vipGetVipIntegralCompletedHandler = (VipGetVipIntegralCompletedEventHandler)System.Delegate.Remove(this.vipGetVipIntegralCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipTelToVipInfoCompletedEventHandler VipTelToVipInfoCompleted {
            add {
                // Combine needs both delegates to be of the same type. The field's type and the
                // event's handler type match here, so only correctly typed handlers reach it.
                this.vipTelToVipInfoCompletedHandler = (VipTelToVipInfoCompletedEventHandler)System.Delegate.Combine(this.vipTelToVipInfoCompletedHandler, value);
            }
            remove {
                this.vipTelToVipInfoCompletedHandler = (VipTelToVipInfoCompletedEventHandler)System.Delegate.Remove(this.vipTelToVipInfoCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipGetSheetIntegralCompletedEventHandler VipGetSheetIntegralCompleted {
            add {
                this.vipGetSheetIntegralCompletedHandler = (VipGetSheetIntegralCompletedEventHandler)System.Delegate.Combine(this.vipGetSheetIntegralCompletedHandler, value);
            }
            remove {
                this.vipGetSheetIntegralCompletedHandler = (VipGetSheetIntegralCompletedEventHandler)System.Delegate.Remove(this.vipGetSheetIntegralCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipGetFromToIntegralCompletedEventHandler VipGetFromToIntegralCompleted {
            add {
                this.vipGetFromToIntegralCompletedHandler = (VipGetFromToIntegralCompletedEventHandler)System.Delegate.Combine(this.vipGetFromToIntegralCompletedHandler, value);
            }
            remove {
                this.vipGetFromToIntegralCompletedHandler = (VipGetFromToIntegralCompletedEventHandler)System.Delegate.Remove(this.vipGetFromToIntegralCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipPublishVipCompletedEventHandler VipPublishVipCompleted {
            add {
                // Two handlers of this event can share one target object. Removing one by method
                // and target leaves the other in place, because equality compares both parts.
                this.vipPublishVipCompletedHandler = (VipPublishVipCompletedEventHandler)System.Delegate.Combine(this.vipPublishVipCompletedHandler, value);
            }
            remove {
                this.vipPublishVipCompletedHandler = (VipPublishVipCompletedEventHandler)System.Delegate.Remove(this.vipPublishVipCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipGetVipRetuAmtCompletedEventHandler VipGetVipRetuAmtCompleted {
            add {
                this.vipGetVipRetuAmtCompletedHandler = (VipGetVipRetuAmtCompletedEventHandler)System.Delegate.Combine(this.vipGetVipRetuAmtCompletedHandler, value);
            }
            remove {
                this.vipGetVipRetuAmtCompletedHandler = (VipGetVipRetuAmtCompletedEventHandler)System.Delegate.Remove(this.vipGetVipRetuAmtCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipUpLevelTipCompletedEventHandler VipUpLevelTipCompleted {
            add {
                this.vipUpLevelTipCompletedHandler = (VipUpLevelTipCompletedEventHandler)System.Delegate.Combine(this.vipUpLevelTipCompletedHandler, value);
            }
            remove {
                this.vipUpLevelTipCompletedHandler = (VipUpLevelTipCompletedEventHandler)System.Delegate.Remove(this.vipUpLevelTipCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipUseReturnAmtCompletedEventHandler VipUseReturnAmtCompleted {
            add {
                this.vipUseReturnAmtCompletedHandler = (VipUseReturnAmtCompletedEventHandler)System.Delegate.Combine(this.vipUseReturnAmtCompletedHandler, value);
            }
            remove {
                this.vipUseReturnAmtCompletedHandler = (VipUseReturnAmtCompletedEventHandler)System.Delegate.Remove(this.vipUseReturnAmtCompletedHandler, value);
            }
        }

        /// <remarks/>
        public event VipFullAmtCompletedEventHandler VipFullAmtCompleted {
            add {
                this.vipFullAmtCompletedHandler = (VipFullAmtCompletedEventHandler)System.Delegate.Combine(this.vipFullAmtCompletedHandler, value);
            }
            remove {
                this.vipFullAmtCompletedHandler = (VipFullAmtCompletedEventHandler)System.Delegate.Remove(this.vipFullAmtCompletedHandler, value);
            }
        }

        /// <remarks/>
        public event VipFullAmtMemoCompletedEventHandler VipFullAmtMemoCompleted {
            add {
                this.vipFullAmtMemoCompletedHandler = (VipFullAmtMemoCompletedEventHandler)System.Delegate.Combine(this.vipFullAmtMemoCompletedHandler, value);
            }
            remove {
                this.vipFullAmtMemoCompletedHandler = (VipFullAmtMemoCompletedEventHandler)System.Delegate.Remove(this.vipFullAmtMemoCompletedHandler, value);
            }
        }

        /// <remarks/>
        public event VipOrderPayCompletedEventHandler VipOrderPayCompleted {
            add {
                this.vipOrderPayCompletedHandler = (VipOrderPayCompletedEventHandler)System.Delegate.Combine(this.vipOrderPayCompletedHandler, value);
            }
            remove {
                this.vipOrderPayCompletedHandler = (VipOrderPayCompletedEventHandler)System.Delegate.Remove(this.vipOrderPayCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted {
            add {
                // This event follows the same pattern as the VIP events. Its field is separate, so
                // its subscribers never mix with those of any other completion event.
                this.helloWorldCompletedHandler = (HelloWorldCompletedEventHandler)System.Delegate.Combine(this.helloWorldCompletedHandler, value);
            }
            remove {
                this.helloWorldCompletedHandler = (HelloWorldCompletedEventHandler)System.Delegate.Remove(this.helloWorldCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event TestSoapCompletedEventHandler TestSoapCompleted {
            add {
                this.testSoapCompletedHandler = (TestSoapCompletedEventHandler)System.Delegate.Combine(this.testSoapCompletedHandler, value);
            }
            remove {
                this.testSoapCompletedHandler = (TestSoapCompletedEventHandler)System.Delegate.Remove(this.testSoapCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipPaySheetCompletedEventHandler VipPaySheetCompleted {
            add {
                // Re-adding a handler after removing it puts it at the end of the list: [A, B]
                // minus A, then plus A, gives [B, A], which changes the call order.
                this.vipPaySheetCompletedHandler = (VipPaySheetCompletedEventHandler)System.Delegate.Combine(this.vipPaySheetCompletedHandler, value);
            }
            remove {
                this.vipPaySheetCompletedHandler = (VipPaySheetCompletedEventHandler)System.Delegate.Remove(this.vipPaySheetCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipSaleSheetCompletedEventHandler VipSaleSheetCompleted {
            add {
                // Removing a handler that is not currently attached, for example calling `-=`
                // twice after a single `+=`, leaves the field as it is.
                this.vipSaleSheetCompletedHandler = (VipSaleSheetCompletedEventHandler)System.Delegate.Combine(this.vipSaleSheetCompletedHandler, value);
            }
            remove {
                this.vipSaleSheetCompletedHandler = (VipSaleSheetCompletedEventHandler)System.Delegate.Remove(this.vipSaleSheetCompletedHandler, value);
            }
        }
        
        /// <remarks/>
        public event VipCancelSheetCompletedEventHandler VipCancelSheetCompleted {
            add {
                // This is the last accessor pair in the class. A new completion event should copy
                // the same Combine and Remove steps on its own field so that it keeps the same
                // order, duplicate and empty-list rules.
                this.vipCancelSheetCompletedHandler = (VipCancelSheetCompletedEventHandler)System.Delegate.Combine(this.vipCancelSheetCompletedHandler, value);
            }
            remove {
                this.vipCancelSheetCompletedHandler = (VipCancelSheetCompletedEventHandler)System.Delegate.Remove(this.vipCancelSheetCompletedHandler, value);
            }
        }
    }
}
