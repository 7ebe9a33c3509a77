/*
 * Declares the completion events of the BWV9Service SOAP client proxy, one public event per remote
 * operation, each with hand-written add and remove accessors over its own private delegate field.
 * Every accessor updates its field without a lock. It reads the current delegate, builds a new one
 * with Delegate.Combine or Delegate.Remove, and publishes it through Interlocked.CompareExchange,
 * retrying until no other thread has replaced the field between the read and the write. Each event
 * touches only its own field, so subscriptions to different events never contend. The accessors
 * only edit subscriber lists, and none of them invokes a handler.
 */
namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class BWV9Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers to GetPOSPauseItem_CMCompleted are held in
        /// getPOSPauseItem_CMCompletedHandler as one multicast delegate. The add and remove
        /// accessors below are the compare-and-swap pattern that every event in this class repeats,
        /// with only the delegate type and the field changed, so any change to the pattern must be
        /// made in all of them alike.
        /// </summary>
        public event GetPOSPauseItem_CMCompletedEventHandler GetPOSPauseItem_CMCompleted {
            add {
                // Take one snapshot of the field. Delegates are immutable, so this reference stays
                // a complete, valid list even if another thread publishes a new one a moment
                // later.
                GetPOSPauseItem_CMCompletedEventHandler handler = this.getPOSPauseItem_CMCompletedHandler;
                GetPOSPauseItem_CMCompletedEventHandler handler2;
                // The loop exits only when CompareExchange reports that the field was unchanged
                // since the snapshot. The (object) casts force a reference comparison, because
                // delegate == compares invocation lists. A different instance with an equal list
                // would otherwise look like success even though this thread's swap never happened.
                do {
                    // handler2 records the value this attempt expects to find in the field. It is
                    // both the input to Combine and the comparand for CompareExchange, so the two
                    // always agree on which list is being extended.
                    handler2 = handler;
                    // Delegate.Combine returns a new delegate whose invocation list is handler2's
                    // followed by value, or value alone when handler2 is null. Subscribing null
                    // returns handler2 itself, so the swap changes nothing. The cast is needed
                    // because Combine is typed as returning Delegate.
                    GetPOSPauseItem_CMCompletedEventHandler handler3 = ((GetPOSPauseItem_CMCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    // CompareExchange writes handler3 only if the field still holds handler2. In
                    // every case it returns what the field held just before, and that value
                    // becomes the next attempt's snapshot if the write did not happen.
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItem_CMCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Unsubscribing follows the same read, rebuild, swap and retry steps as add. A removal
            // racing with an addition on another thread therefore cannot drop either change,
            // because whichever swap loses rebuilds from the winner's list.
            remove {
                GetPOSPauseItem_CMCompletedEventHandler handler = this.getPOSPauseItem_CMCompletedHandler;
                GetPOSPauseItem_CMCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // handler2. It returns handler2 unchanged when value is absent or null, and
                    // returns null when nothing is left, so removing the only subscriber leaves
                    // the field null.
                    GetPOSPauseItem_CMCompletedEventHandler handler3 = ((GetPOSPauseItem_CMCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    // A failed swap here means the list changed under this thread. The removal is
                    // then recomputed against the newer list rather than writing back a stale one
                    // that would undo the other thread's change.
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItem_CMCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetPOSPauseItemSheetCompleted uses the same lock-free accessors. Worked race: the field
        /// holds A, thread 1 adds B and thread 2 adds C at the same moment. Both snapshot A, and
        /// thread 1 swaps in A+B first. Thread 2's CompareExchange returns A+B, which is not its
        /// snapshot A, so it loops, snapshots A+B, builds A+B+C and succeeds. The field ends as A,
        /// B, C, with neither addition lost.
        /// </summary>
        public event GetPOSPauseItemSheetCompletedEventHandler GetPOSPauseItemSheetCompleted {
            add {
                GetPOSPauseItemSheetCompletedEventHandler handler = this.getPOSPauseItemSheetCompletedHandler;
                GetPOSPauseItemSheetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Nothing checks for duplicates. Adding the same handler twice puts it in the
                    // list twice, and it runs twice per invocation of the list until it has been
                    // removed twice.
                    GetPOSPauseItemSheetCompletedEventHandler handler3 = ((GetPOSPauseItemSheetCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemSheetCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removing a handler that was never added makes Delegate.Remove return the snapshot
            // itself. The swap then writes back the same reference, and the loop ends after one
            // pass with the field untouched.
            remove {
                GetPOSPauseItemSheetCompletedEventHandler handler = this.getPOSPauseItemSheetCompletedHandler;
                GetPOSPauseItemSheetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Unsubscribing null also yields handler2 unchanged, so this accessor raises
                    // no exception for null input and leaves the list as it was.
                    GetPOSPauseItemSheetCompletedEventHandler handler3 = ((GetPOSPauseItemSheetCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemSheetCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// For GetPOSPauseItemSheet_CMCompleted, as for the others, Combine appends. Handlers
        /// therefore sit in the order they were added, a multicast invocation calls them in that
        /// order, and a handler added twice runs at each of its positions.
        /// </summary>
        public event GetPOSPauseItemSheet_CMCompletedEventHandler GetPOSPauseItemSheet_CMCompleted {
            add {
                GetPOSPauseItemSheet_CMCompletedEventHandler handler = this.getPOSPauseItemSheet_CMCompletedHandler;
                GetPOSPauseItemSheet_CMCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemSheet_CMCompletedEventHandler handler3 = ((GetPOSPauseItemSheet_CMCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemSheet_CMCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Removal worked through: if the field holds A, B, A and A is removed, Delegate.Remove
            // takes the last A and the field becomes A, B. A second removal of A leaves B, and
            // removing B then sets the field to null.
            remove {
                GetPOSPauseItemSheet_CMCompletedEventHandler handler = this.getPOSPauseItemSheet_CMCompletedHandler;
                GetPOSPauseItemSheet_CMCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemSheet_CMCompletedEventHandler handler3 = ((GetPOSPauseItemSheet_CMCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemSheet_CMCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetPOSPauseItemQtyCompleted: the retry loop has no bound and no wait. An attempt fails
        /// only because another thread's swap succeeded, so the competing threads as a whole always
        /// make progress even under contention.
        /// </summary>
        public event GetPOSPauseItemQtyCompletedEventHandler GetPOSPauseItemQtyCompleted {
            add {
                GetPOSPauseItemQtyCompletedEventHandler handler = this.getPOSPauseItemQtyCompletedHandler;
                GetPOSPauseItemQtyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemQtyCompletedEventHandler handler3 = ((GetPOSPauseItemQtyCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemQtyCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // Because the accessor holds no lock, a handler being unsubscribed here may still run
            // if some code read the field before this swap. A removal only affects reads made
            // after it is published.
            remove {
                GetPOSPauseItemQtyCompletedEventHandler handler = this.getPOSPauseItemQtyCompletedHandler;
                GetPOSPauseItemQtyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemQtyCompletedEventHandler handler3 = ((GetPOSPauseItemQtyCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemQtyCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetPOSPauseItemQty_CMCompleted: each change publishes a new delegate instead of editing
        /// the old one. Any code reading the field therefore sees a whole list from before or after
        /// a given add or remove, never a half-built one.
        /// </summary>
        public event GetPOSPauseItemQty_CMCompletedEventHandler GetPOSPauseItemQty_CMCompleted {
            add {
                GetPOSPauseItemQty_CMCompletedEventHandler handler = this.getPOSPauseItemQty_CMCompletedHandler;
                GetPOSPauseItemQty_CMCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemQty_CMCompletedEventHandler handler3 = ((GetPOSPauseItemQty_CMCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemQty_CMCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // This remove path, like every other one here, accepts any delegate of the matching
            // type. Only an entry equal to value by target and method, as delegate equality
            // defines it, is taken out.
            remove {
                GetPOSPauseItemQty_CMCompletedEventHandler handler = this.getPOSPauseItemQty_CMCompletedHandler;
                GetPOSPauseItemQty_CMCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemQty_CMCompletedEventHandler handler3 = ((GetPOSPauseItemQty_CMCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemQty_CMCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetVipPauseDetailCompleted and its field getVipPauseDetailCompletedHandler follow the
        /// same pattern. The field passed by ref to CompareExchange must be the same field read at
        /// the start of each accessor, or the snapshot and the swap would address different lists.
        /// </summary>
        public event GetVipPauseDetailCompletedEventHandler GetVipPauseDetailCompleted {
            add {
                GetVipPauseDetailCompletedEventHandler handler = this.getVipPauseDetailCompletedHandler;
                GetVipPauseDetailCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipPauseDetailCompletedEventHandler handler3 = ((GetVipPauseDetailCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipPauseDetailCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            // When the last subscriber leaves, this accessor stores null in
            // getVipPauseDetailCompletedHandler, so code reading that field has to allow for an
            // empty, null list.
            remove {
                GetVipPauseDetailCompletedEventHandler handler = this.getVipPauseDetailCompletedHandler;
                GetVipPauseDetailCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipPauseDetailCompletedEventHandler handler3 = ((GetVipPauseDetailCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipPauseDetailCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetVipPauseTotalItemCompleted: copying this block for a new event means changing the
        /// delegate type in every declaration and cast, and the field in both the initial read and
        /// the CompareExchange call, in add and remove alike.
        /// </summary>
        public event GetVipPauseTotalItemCompletedEventHandler GetVipPauseTotalItemCompleted {
            add {
                GetVipPauseTotalItemCompletedEventHandler handler = this.getVipPauseTotalItemCompletedHandler;
                GetVipPauseTotalItemCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipPauseTotalItemCompletedEventHandler handler3 = ((GetVipPauseTotalItemCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipPauseTotalItemCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetVipPauseTotalItemCompletedEventHandler handler = this.getVipPauseTotalItemCompletedHandler;
                GetVipPauseTotalItemCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipPauseTotalItemCompletedEventHandler handler3 = ((GetVipPauseTotalItemCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipPauseTotalItemCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetVipPauseTotalVipItemCompleted is separate from GetVipPauseTotalItemCompleted above.
        /// Each has its own delegate type and field, so subscribing to one never places a handler
        /// in the other's list.
        /// </summary>
        public event GetVipPauseTotalVipItemCompletedEventHandler GetVipPauseTotalVipItemCompleted {
            add {
                GetVipPauseTotalVipItemCompletedEventHandler handler = this.getVipPauseTotalVipItemCompletedHandler;
                GetVipPauseTotalVipItemCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipPauseTotalVipItemCompletedEventHandler handler3 = ((GetVipPauseTotalVipItemCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipPauseTotalVipItemCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetVipPauseTotalVipItemCompletedEventHandler handler = this.getVipPauseTotalVipItemCompletedHandler;
                GetVipPauseTotalVipItemCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipPauseTotalVipItemCompletedEventHandler handler3 = ((GetVipPauseTotalVipItemCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipPauseTotalVipItemCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetPOSPauseItemMaxSheetCompleted: a null field is the normal empty state. The first add
        /// turns the field into the subscribed delegate itself, since Combine with a null first
        /// argument returns the second unchanged.
        /// </summary>
        public event GetPOSPauseItemMaxSheetCompletedEventHandler GetPOSPauseItemMaxSheetCompleted {
            add {
                GetPOSPauseItemMaxSheetCompletedEventHandler handler = this.getPOSPauseItemMaxSheetCompletedHandler;
                GetPOSPauseItemMaxSheetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemMaxSheetCompletedEventHandler handler3 = ((GetPOSPauseItemMaxSheetCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemMaxSheetCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetPOSPauseItemMaxSheetCompletedEventHandler handler = this.getPOSPauseItemMaxSheetCompletedHandler;
                GetPOSPauseItemMaxSheetCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemMaxSheetCompletedEventHandler handler3 = ((GetPOSPauseItemMaxSheetCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemMaxSheetCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// The event GetPOSPauseItemIOftemAmtCompleted and its field
        /// getPOSPauseItemIOftemAmtCompletedHandler share the same spelling. Renaming one without
        /// the other in both accessors would break the pairing between the snapshot and the swap.
        /// </summary>
        public event GetPOSPauseItemIOftemAmtCompletedEventHandler GetPOSPauseItemIOftemAmtCompleted {
            add {
                GetPOSPauseItemIOftemAmtCompletedEventHandler handler = this.getPOSPauseItemIOftemAmtCompletedHandler;
                GetPOSPauseItemIOftemAmtCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemIOftemAmtCompletedEventHandler handler3 = ((GetPOSPauseItemIOftemAmtCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemIOftemAmtCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetPOSPauseItemIOftemAmtCompletedEventHandler handler = this.getPOSPauseItemIOftemAmtCompletedHandler;
                GetPOSPauseItemIOftemAmtCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemIOftemAmtCompletedEventHandler handler3 = ((GetPOSPauseItemIOftemAmtCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemIOftemAmtCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetPOSPauseItemAmtCompleted has the same accessors. The casts after Combine and Remove
        /// cannot meet a foreign delegate type, because the event's declared type already restricts
        /// value at compile time.
        /// </summary>
        public event GetPOSPauseItemAmtCompletedEventHandler GetPOSPauseItemAmtCompleted {
            add {
                GetPOSPauseItemAmtCompletedEventHandler handler = this.getPOSPauseItemAmtCompletedHandler;
                GetPOSPauseItemAmtCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemAmtCompletedEventHandler handler3 = ((GetPOSPauseItemAmtCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemAmtCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetPOSPauseItemAmtCompletedEventHandler handler = this.getPOSPauseItemAmtCompletedHandler;
                GetPOSPauseItemAmtCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetPOSPauseItemAmtCompletedEventHandler handler3 = ((GetPOSPauseItemAmtCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getPOSPauseItemAmtCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetSheetNoCompleted: the accessors run on whichever thread uses += or -=. Subscriptions
        /// from several threads are coordinated here, and callers need no locking of their own.
        /// </summary>
        public event GetSheetNoCompletedEventHandler GetSheetNoCompleted {
            add {
                GetSheetNoCompletedEventHandler handler = this.getSheetNoCompletedHandler;
                GetSheetNoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetSheetNoCompletedEventHandler handler3 = ((GetSheetNoCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getSheetNoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetSheetNoCompletedEventHandler handler = this.getSheetNoCompletedHandler;
                GetSheetNoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetSheetNoCompletedEventHandler handler3 = ((GetSheetNoCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getSheetNoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetVipInfoForCustCompleted: a handler may remove itself while a list is being invoked.
        /// The list already being invoked is an immutable delegate, so the swap here replaces the
        /// field without altering the list in progress.
        /// </summary>
        public event GetVipInfoForCustCompletedEventHandler GetVipInfoForCustCompleted {
            add {
                GetVipInfoForCustCompletedEventHandler handler = this.getVipInfoForCustCompletedHandler;
                GetVipInfoForCustCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipInfoForCustCompletedEventHandler handler3 = ((GetVipInfoForCustCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipInfoForCustCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetVipInfoForCustCompletedEventHandler handler = this.getVipInfoForCustCompletedHandler;
                GetVipInfoForCustCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipInfoForCustCompletedEventHandler handler3 = ((GetVipInfoForCustCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipInfoForCustCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetVipCustInfoCompleted: under contention, the worst case for add is several rebuilds of
        /// the list. Each rebuild allocates a fresh invocation list, so the cost grows with the
        /// number of subscribers and competing threads.
        /// </summary>
        public event GetVipCustInfoCompletedEventHandler GetVipCustInfoCompleted {
            add {
                GetVipCustInfoCompletedEventHandler handler = this.getVipCustInfoCompletedHandler;
                GetVipCustInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipCustInfoCompletedEventHandler handler3 = ((GetVipCustInfoCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipCustInfoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetVipCustInfoCompletedEventHandler handler = this.getVipCustInfoCompletedHandler;
                GetVipCustInfoCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipCustInfoCompletedEventHandler handler3 = ((GetVipCustInfoCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipCustInfoCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetVipChildRateCompleted follows the shared pattern. Its remove accessor mirrors add
        /// line for line, except that Delegate.Remove replaces Delegate.Combine.
        /// </summary>
        public event GetVipChildRateCompletedEventHandler GetVipChildRateCompleted {
            add {
                GetVipChildRateCompletedEventHandler handler = this.getVipChildRateCompletedHandler;
                GetVipChildRateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipChildRateCompletedEventHandler handler3 = ((GetVipChildRateCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipChildRateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetVipChildRateCompletedEventHandler handler = this.getVipChildRateCompletedHandler;
                GetVipChildRateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipChildRateCompletedEventHandler handler3 = ((GetVipChildRateCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipChildRateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetvipGroupRateCompleted is spelled with a lowercase v in the event, its delegate type
        /// and its field getvipGroupRateCompletedHandler alike, and the three must stay consistent
        /// for these accessors to compile.
        /// </summary>
        public event GetvipGroupRateCompletedEventHandler GetvipGroupRateCompleted {
            add {
                GetvipGroupRateCompletedEventHandler handler = this.getvipGroupRateCompletedHandler;
                GetvipGroupRateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetvipGroupRateCompletedEventHandler handler3 = ((GetvipGroupRateCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getvipGroupRateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetvipGroupRateCompletedEventHandler handler = this.getvipGroupRateCompletedHandler;
                GetvipGroupRateCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetvipGroupRateCompletedEventHandler handler3 = ((GetvipGroupRateCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getvipGroupRateCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetVipServerRoundCompleted: unsubscribing only works with a delegate equal to the one
        /// added. A separately written lambda with the same body is a different method, so Remove
        /// finds no match and leaves the list as it was.
        /// </summary>
        public event GetVipServerRoundCompletedEventHandler GetVipServerRoundCompleted {
            add {
                GetVipServerRoundCompletedEventHandler handler = this.getVipServerRoundCompletedHandler;
                GetVipServerRoundCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipServerRoundCompletedEventHandler handler3 = ((GetVipServerRoundCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipServerRoundCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetVipServerRoundCompletedEventHandler handler = this.getVipServerRoundCompletedHandler;
                GetVipServerRoundCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipServerRoundCompletedEventHandler handler3 = ((GetVipServerRoundCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipServerRoundCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// AddVipChangeamtCompleted, worked race between remove and add: the field holds A+B,
        /// thread 1 removes A while thread 2 adds C. If thread 2 swaps first, to A+B+C, thread 1's
        /// CompareExchange returns A+B+C instead of A+B. Thread 1 then recomputes from that value
        /// and stores B+C.
        /// </summary>
        public event AddVipChangeamtCompletedEventHandler AddVipChangeamtCompleted {
            add {
                AddVipChangeamtCompletedEventHandler handler = this.addVipChangeamtCompletedHandler;
                AddVipChangeamtCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AddVipChangeamtCompletedEventHandler handler3 = ((AddVipChangeamtCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.addVipChangeamtCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                AddVipChangeamtCompletedEventHandler handler = this.addVipChangeamtCompletedHandler;
                AddVipChangeamtCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AddVipChangeamtCompletedEventHandler handler3 = ((AddVipChangeamtCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.addVipChangeamtCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// GetVipChangeamtCompleted: an event with explicit accessors cannot be invoked through its
        /// event name, even inside the class. Code that raises it must read
        /// getVipChangeamtCompletedHandler directly.
        /// </summary>
        public event GetVipChangeamtCompletedEventHandler GetVipChangeamtCompleted {
            add {
                GetVipChangeamtCompletedEventHandler handler = this.getVipChangeamtCompletedHandler;
                GetVipChangeamtCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipChangeamtCompletedEventHandler handler3 = ((GetVipChangeamtCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipChangeamtCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                GetVipChangeamtCompletedEventHandler handler = this.getVipChangeamtCompletedHandler;
                GetVipChangeamtCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    GetVipChangeamtCompletedEventHandler handler3 = ((GetVipChangeamtCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.getVipChangeamtCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// AddPosStampFlowCompleted: on a failed attempt, the next snapshot comes from
        /// CompareExchange's return value rather than from a fresh read of the field. The next
        /// comparand is therefore a value the field really held at the moment of the failed swap.
        /// </summary>
        public event AddPosStampFlowCompletedEventHandler AddPosStampFlowCompleted {
            add {
                AddPosStampFlowCompletedEventHandler handler = this.addPosStampFlowCompletedHandler;
                AddPosStampFlowCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AddPosStampFlowCompletedEventHandler handler3 = ((AddPosStampFlowCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.addPosStampFlowCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                AddPosStampFlowCompletedEventHandler handler = this.addPosStampFlowCompletedHandler;
                AddPosStampFlowCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    AddPosStampFlowCompletedEventHandler handler3 = ((AddPosStampFlowCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.addPosStampFlowCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// SetWshopTOrderConfirmCompleted: when no other thread is adding or removing handlers for
        /// this event at the same time, the do loop runs exactly once, because nothing changes the
        /// field between the read and CompareExchange.
        /// </summary>
        public event SetWshopTOrderConfirmCompletedEventHandler SetWshopTOrderConfirmCompleted {
            add {
                SetWshopTOrderConfirmCompletedEventHandler handler = this.setWshopTOrderConfirmCompletedHandler;
                SetWshopTOrderConfirmCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetWshopTOrderConfirmCompletedEventHandler handler3 = ((SetWshopTOrderConfirmCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setWshopTOrderConfirmCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                SetWshopTOrderConfirmCompletedEventHandler handler = this.setWshopTOrderConfirmCompletedHandler;
                SetWshopTOrderConfirmCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetWshopTOrderConfirmCompletedEventHandler handler3 = ((SetWshopTOrderConfirmCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setWshopTOrderConfirmCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// SetWshopTOrderSenderCompleted: a concurrent remove and add of the same handler A,
        /// starting from a field holding A, ends the same either way. Remove then add gives null
        /// and then A, while add then remove gives A, A and then A after the last occurrence is
        /// dropped.
        /// </summary>
        public event SetWshopTOrderSenderCompletedEventHandler SetWshopTOrderSenderCompleted {
            add {
                SetWshopTOrderSenderCompletedEventHandler handler = this.setWshopTOrderSenderCompletedHandler;
                SetWshopTOrderSenderCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetWshopTOrderSenderCompletedEventHandler handler3 = ((SetWshopTOrderSenderCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setWshopTOrderSenderCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                SetWshopTOrderSenderCompletedEventHandler handler = this.setWshopTOrderSenderCompletedHandler;
                SetWshopTOrderSenderCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetWshopTOrderSenderCompletedEventHandler handler3 = ((SetWshopTOrderSenderCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setWshopTOrderSenderCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// SetWshopTPaymentCompleted: the accessors return nothing and report no outcome. A caller
        /// cannot tell whether its handler was present before a removal or already listed before an
        /// add.
        /// </summary>
        public event SetWshopTPaymentCompletedEventHandler SetWshopTPaymentCompleted {
            add {
                SetWshopTPaymentCompletedEventHandler handler = this.setWshopTPaymentCompletedHandler;
                SetWshopTPaymentCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetWshopTPaymentCompletedEventHandler handler3 = ((SetWshopTPaymentCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setWshopTPaymentCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                SetWshopTPaymentCompletedEventHandler handler = this.setWshopTPaymentCompletedHandler;
                SetWshopTPaymentCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetWshopTPaymentCompletedEventHandler handler3 = ((SetWshopTPaymentCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setWshopTPaymentCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// SetWshopVipIntegralCompleted: the stored delegate keeps strong references to each
        /// subscriber's target object. A subscriber therefore stays reachable through this proxy
        /// until its handler is removed.
        /// </summary>
        public event SetWshopVipIntegralCompletedEventHandler SetWshopVipIntegralCompleted {
            add {
                SetWshopVipIntegralCompletedEventHandler handler = this.setWshopVipIntegralCompletedHandler;
                SetWshopVipIntegralCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetWshopVipIntegralCompletedEventHandler handler3 = ((SetWshopVipIntegralCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setWshopVipIntegralCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                SetWshopVipIntegralCompletedEventHandler handler = this.setWshopVipIntegralCompletedHandler;
                SetWshopVipIntegralCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetWshopVipIntegralCompletedEventHandler handler3 = ((SetWshopVipIntegralCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setWshopVipIntegralCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// rpTSupcustFyCompleted starts with a lowercase letter, as do its delegate type and its
        /// field rpTSupcustFyCompletedHandler. Apart from the names, it is the same
        /// compare-and-swap add and remove.
        /// </summary>
        public event rpTSupcustFyCompletedEventHandler rpTSupcustFyCompleted {
            add {
                rpTSupcustFyCompletedEventHandler handler = this.rpTSupcustFyCompletedHandler;
                rpTSupcustFyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    rpTSupcustFyCompletedEventHandler handler3 = ((rpTSupcustFyCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.rpTSupcustFyCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                rpTSupcustFyCompletedEventHandler handler = this.rpTSupcustFyCompletedHandler;
                rpTSupcustFyCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    rpTSupcustFyCompletedEventHandler handler3 = ((rpTSupcustFyCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.rpTSupcustFyCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
        
        /// <summary>
        /// SetwshopTOrderCompleted differs from SetWshopTOrderConfirmCompleted and the other
        /// SetWshop events by name, delegate type and field only. Its accessors repeat the same
        /// loop of reading, combining or removing, and swapping.
        /// </summary>
        public event SetwshopTOrderCompletedEventHandler SetwshopTOrderCompleted {
            add {
                SetwshopTOrderCompletedEventHandler handler = this.setwshopTOrderCompletedHandler;
                SetwshopTOrderCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetwshopTOrderCompletedEventHandler handler3 = ((SetwshopTOrderCompletedEventHandler)(global::System.Delegate.Combine(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setwshopTOrderCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove {
                // Removing from an empty, null field makes Delegate.Remove return null again. The
                // swap stores null over null and the loop exits after one pass.
                SetwshopTOrderCompletedEventHandler handler = this.setwshopTOrderCompletedHandler;
                SetwshopTOrderCompletedEventHandler handler2;
                do {
                    handler2 = handler;
                    SetwshopTOrderCompletedEventHandler handler3 = ((SetwshopTOrderCompletedEventHandler)(global::System.Delegate.Remove(handler2, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.setwshopTOrderCompletedHandler, handler3, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }
    }
}
