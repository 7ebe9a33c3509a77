namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class BWV9Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event VipIntegralToRetuAmtCompletedEventHandler VipIntegralToRetuAmtCompleted {
            // Delegate.Combine returns the base Delegate type, so the cast back to the handler
            // type is needed for the assignment to compile. Adding a null handler leaves the list
            // unchanged.
            add {
                // The same handler added twice is stored twice and will be called twice for one
                // completion.
                this.bl = (VipIntegralToRetuAmtCompletedEventHandler)System.Delegate.Combine(this.bl, value);
            }
            // Delegate.Remove takes out only the last matching occurrence. A handler added twice
            // needs two removals before it stops firing.
            remove {
                // If this removes the only handler, the result is null, so any raise of this event
                // must check for null first.
                this.bl = (VipIntegralToRetuAmtCompletedEventHandler)System.Delegate.Remove(this.bl, value);
            }
        }

        /// <remarks/>
        public event VipIntegralToStampCompletedEventHandler VipIntegralToStampCompleted {
            // Combining builds a new invocation list rather than changing the old one. A caller
            // that copied the list earlier still sees the handlers it had.
            add {
                this.bm = (VipIntegralToStampCompletedEventHandler)System.Delegate.Combine(this.bm, value);
            }
            // Removing a handler that was never added is not an error; the list comes back
            // unchanged.
            remove {
                this.bm = (VipIntegralToStampCompletedEventHandler)System.Delegate.Remove(this.bm, value);
            }
        }

        /// <remarks/>
        public event VipIntegralGoToCompletedEventHandler VipIntegralGoToCompleted {
            // The order of additions is the order of calls. A handler added earlier runs before
            // one added later.
            add {
                this.bn = (VipIntegralGoToCompletedEventHandler)System.Delegate.Combine(this.bn, value);
            }
            // Remove matches on both the target object and the method. A new lambda with the same
            // body does not match an earlier one and is not removed.
            remove {
                this.bn = (VipIntegralGoToCompletedEventHandler)System.Delegate.Remove(this.bn, value);
            }
        }
        
        /// <remarks/>
        public event VipNoPaySaleCompletedEventHandler VipNoPaySaleCompleted {
            // Each event in this class has its own separate list. Adding here does not subscribe
            // to any other completion event.
            add {
                this.bo = (VipNoPaySaleCompletedEventHandler)System.Delegate.Combine(this.bo, value);
            }
            // Unsubscribe when the listener goes away. The list keeps a reference to the handler's
            // target, which keeps that object alive as long as this proxy is alive.
            remove {
                this.bo = (VipNoPaySaleCompletedEventHandler)System.Delegate.Remove(this.bo, value);
            }
        }
        
        /// <remarks/>
        public event VipDeleteSaleSheetCompletedEventHandler VipDeleteSaleSheetCompleted {
            // The cast cannot fail here, because Combine receives two delegates of this same
            // handler type.
            add {
                this.bp = (VipDeleteSaleSheetCompletedEventHandler)System.Delegate.Combine(this.bp, value);
            }
            // After the last Remove the list becomes null rather than an empty list.
            remove {
                this.bp = (VipDeleteSaleSheetCompletedEventHandler)System.Delegate.Remove(this.bp, value);
            }
        }
        
        /// <remarks/>
        public event VipSaleRetSheetCompletedEventHandler VipSaleRetSheetCompleted {
            // There is no locking around this read-combine-write, so adds and removes are expected
            // from one thread at a time.
            add {
                this.bq = (VipSaleRetSheetCompletedEventHandler)System.Delegate.Combine(this.bq, value);
            }
            remove {
                this.bq = (VipSaleRetSheetCompletedEventHandler)System.Delegate.Remove(this.bq, value);
            }
        }
        
        /// <remarks/>
        public event VipSearchDataCompletedEventHandler VipSearchDataCompleted {
            // Both accessors go through the same list for this event, so add and remove always act
            // on one shared set.
            add {
                this.br = (VipSearchDataCompletedEventHandler)System.Delegate.Combine(this.br, value);
            }
            remove {
                this.br = (VipSearchDataCompletedEventHandler)System.Delegate.Remove(this.br, value);
            }
        }
        
        /// <remarks/>
        public event VipModifyInfoCompletedEventHandler VipModifyInfoCompleted {
            add {
                this.bs = (VipModifyInfoCompletedEventHandler)System.Delegate.Combine(this.bs, value);
            }
            remove {
                this.bs = (VipModifyInfoCompletedEventHandler)System.Delegate.Remove(this.bs, value);
            }
        }
        
        /// <remarks/>
        public event VipChangePassCompletedEventHandler VipChangePassCompleted {
            // A handler added here is called for every completed call of this operation on this
            // proxy instance, whichever caller started it.
            add {
                this.bt = (VipChangePassCompletedEventHandler)System.Delegate.Combine(this.bt, value);
            }
            remove {
                this.bt = (VipChangePassCompletedEventHandler)System.Delegate.Remove(this.bt, value);
            }
        }
        
        /// <remarks/>
        public event VipGetConstAmtCompletedEventHandler VipGetConstAmtCompleted {
            // A null handler passed here leaves the stored list as it was.
            add {
                this.bu = (VipGetConstAmtCompletedEventHandler)System.Delegate.Combine(this.bu, value);
            }
            remove {
                this.bu = (VipGetConstAmtCompletedEventHandler)System.Delegate.Remove(this.bu, value);
            }
        }
        
        /// <remarks/>
        public event VipGetSpareCashCompletedEventHandler VipGetSpareCashCompleted {
            add {
                this.bv = (VipGetSpareCashCompletedEventHandler)System.Delegate.Combine(this.bv, value);
            }
            remove {
                this.bv = (VipGetSpareCashCompletedEventHandler)System.Delegate.Remove(this.bv, value);
            }
        }
        
        /// <remarks/>
        public event VipGetVipIntegralCompletedEventHandler VipGetVipIntegralCompleted {
            add {
                this.bw = (VipGetVipIntegralCompletedEventHandler)System.Delegate.Combine(this.bw, value);
            }
            remove {
                this.bw = (VipGetVipIntegralCompletedEventHandler)System.Delegate.Remove(this.bw, value);
            }
        }
        
        /// <remarks/>
        public event VipTelToVipInfoCompletedEventHandler VipTelToVipInfoCompleted {
            add {
                this.bx = (VipTelToVipInfoCompletedEventHandler)System.Delegate.Combine(this.bx, value);
            }
            remove {
                this.bx = (VipTelToVipInfoCompletedEventHandler)System.Delegate.Remove(this.bx, value);
            }
        }
        
        /// <remarks/>
        public event VipGetSheetIntegralCompletedEventHandler VipGetSheetIntegralCompleted {
            // Like the others, this event keeps its own list; sharing a list with another event
            // would send one operation's completion to the other's handlers.
            add {
                this.bz = (VipGetSheetIntegralCompletedEventHandler)System.Delegate.Combine(this.bz, value);
            }
            remove {
                this.bz = (VipGetSheetIntegralCompletedEventHandler)System.Delegate.Remove(this.bz, value);
            }
        }
        
        /// <remarks/>
        public event VipGetFromToIntegralCompletedEventHandler VipGetFromToIntegralCompleted {
            add {
                this.ca = (VipGetFromToIntegralCompletedEventHandler)System.Delegate.Combine(this.ca, value);
            }
            remove {
                this.ca = (VipGetFromToIntegralCompletedEventHandler)System.Delegate.Remove(this.ca, value);
            }
        }
        
        /// <remarks/>
        public event VipPublishVipCompletedEventHandler VipPublishVipCompleted {
            add {
                this.cb = (VipPublishVipCompletedEventHandler)System.Delegate.Combine(this.cb, value);
            }
            remove {
                this.cb = (VipPublishVipCompletedEventHandler)System.Delegate.Remove(this.cb, value);
            }
        }
        
        /// <remarks/>
        public event VipGetVipRetuAmtCompletedEventHandler VipGetVipRetuAmtCompleted {
            add {
                this.cc = (VipGetVipRetuAmtCompletedEventHandler)System.Delegate.Combine(this.cc, value);
            }
            remove {
                this.cc = (VipGetVipRetuAmtCompletedEventHandler)System.Delegate.Remove(this.cc, value);
            }
        }
        
        /// <remarks/>
        public event VipUpLevelTipCompletedEventHandler VipUpLevelTipCompleted {
            add {
                this.cd = (VipUpLevelTipCompletedEventHandler)System.Delegate.Combine(this.cd, value);
            }
            remove {
                this.cd = (VipUpLevelTipCompletedEventHandler)System.Delegate.Remove(this.cd, value);
            }
        }
        
        /// <remarks/>
        public event VipUseReturnAmtCompletedEventHandler VipUseReturnAmtCompleted {
            add {
                this.ce = (VipUseReturnAmtCompletedEventHandler)System.Delegate.Combine(this.ce, value);
            }
            remove {
                this.ce = (VipUseReturnAmtCompletedEventHandler)System.Delegate.Remove(this.ce, value);
            }
        }

        /// <remarks/>
        public event VipFullAmtCompletedEventHandler VipFullAmtCompleted {
            add {
                this.cf = (VipFullAmtCompletedEventHandler)System.Delegate.Combine(this.cf, value);
            }
            remove {
                this.cf = (VipFullAmtCompletedEventHandler)System.Delegate.Remove(this.cf, value);
            }
        }

        /// <remarks/>
        public event VipFullAmtMemoCompletedEventHandler VipFullAmtMemoCompleted {
            add {
                this.cg = (VipFullAmtMemoCompletedEventHandler)System.Delegate.Combine(this.cg, value);
            }
            remove {
                this.cg = (VipFullAmtMemoCompletedEventHandler)System.Delegate.Remove(this.cg, value);
            }
        }

        /// <remarks/>
        public event VipOrderPayCompletedEventHandler VipOrderPayCompleted {
            add {
                this.ch = (VipOrderPayCompletedEventHandler)System.Delegate.Combine(this.ch, value);
            }
            remove {
                this.ch = (VipOrderPayCompletedEventHandler)System.Delegate.Remove(this.ch, value);
            }
        }
        
        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted {
            // This test event follows the same add and remove rules as the member operations
            // above.
            add {
                this.ci = (HelloWorldCompletedEventHandler)System.Delegate.Combine(this.ci, value);
            }
            remove {
                this.ci = (HelloWorldCompletedEventHandler)System.Delegate.Remove(this.ci, value);
            }
        }
        
        /// <remarks/>
        public event TestSoapCompletedEventHandler TestSoapCompleted {
            add {
                this.cj = (TestSoapCompletedEventHandler)System.Delegate.Combine(this.cj, value);
            }
            remove {
                this.cj = (TestSoapCompletedEventHandler)System.Delegate.Remove(this.cj, value);
            }
        }
        
        /// <remarks/>
        public event VipPaySheetCompletedEventHandler VipPaySheetCompleted {
            // A payment handler added twice runs twice for one completion, which can repeat any
            // side effect it has.
            add {
                this.ck = (VipPaySheetCompletedEventHandler)System.Delegate.Combine(this.ck, value);
            }
            remove {
                this.ck = (VipPaySheetCompletedEventHandler)System.Delegate.Remove(this.ck, value);
            }
        }
        
        /// <remarks/>
        public event VipSaleSheetCompletedEventHandler VipSaleSheetCompleted {
            add {
                this.cl = (VipSaleSheetCompletedEventHandler)System.Delegate.Combine(this.cl, value);
            }
            remove {
                this.cl = (VipSaleSheetCompletedEventHandler)System.Delegate.Remove(this.cl, value);
            }
        }
        
        /// <remarks/>
        public event VipCancelSheetCompletedEventHandler VipCancelSheetCompleted {
            // Remove drops the last matching handler first, so with duplicates the earlier copies
            // still run.
            add {
                this.cm = (VipCancelSheetCompletedEventHandler)System.Delegate.Combine(this.cm, value);
            }
            remove {
                this.cm = (VipCancelSheetCompletedEventHandler)System.Delegate.Remove(this.cm, value);
            }
        }
    }
}
