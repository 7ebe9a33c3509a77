// Generated parts of the web reference VipSvr (BWV9Service of 006) that the seven pieces reference:
// the Completed delegates and their EventArgs, typed after the operations' methods.
namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System.ComponentModel;

    /// <summary>
    /// Each delegate in this file has this shape: an object sender plus an args type derived from
    /// AsyncCompletedEventArgs. A handler can therefore test Error and Cancelled, and read
    /// UserState, before touching any operation-specific value.
    /// </summary>
    public delegate void AddPosStampFlowCompletedEventHandler(object sender, AddPosStampFlowCompletedEventArgs e);

    public partial class AddPosStampFlowCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the operation's boxed return values in a fixed slot order. The reference passed in
        /// is stored as it is, so the array is shared with whoever built it, not copied.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create these args.
        /// exception, cancelled and userState go straight to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState.
        /// </summary>
        internal AddPosStampFlowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the AddVipChangeamt completion. Its args class declares no accessor over
    /// its results, so a handler works from the base members.
    /// </summary>
    public delegate void AddVipChangeamtCompletedEventHandler(object sender, AddVipChangeamtCompletedEventArgs e);

    public partial class AddVipChangeamtCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// The constructor stores the array without a null check; a null array is accepted as it
        /// is.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The base receives the failure, the cancel flag and the caller's state before the results
        /// are kept.
        /// </summary>
        internal AddVipChangeamtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the AddVipFlow completion. The sender comes through untyped as object.
    /// </summary>
    public delegate void AddVipFlowCompletedEventHandler(object sender, AddVipFlowCompletedEventArgs e);

    public partial class AddVipFlowCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// A cancelled or failed call still gets its args built, with Cancelled or Error set on the
        /// base.
        /// </summary>
        internal AddVipFlowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the AddVipInfo completion. Its args give a success flag in slot 0 and an
    /// error text in slot 1.
    /// </summary>
    public delegate void AddVipInfoCompletedEventHandler(object sender, AddVipInfoCompletedEventArgs e);

    public partial class AddVipInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal AddVipInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 holds the boolean outcome. RaiseExceptionIfNecessary throws
        /// InvalidOperationException when Cancelled is true, and a TargetInvocationException
        /// wrapping Error when Error is set. A handler should therefore test e.Error and
        /// e.Cancelled before reading this.
        /// </summary>
        public bool Result {
            get {
                // The check runs on every read, not once, so each access to a failed call's result
                // throws again.
                this.RaiseExceptionIfNecessary();
                // Unboxing a null slot throws NullReferenceException, and a boxed value of another
                // type throws InvalidCastException. An empty array throws
                // IndexOutOfRangeException.
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 carries the error text that comes back next to the flag.
        /// </summary>
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                // Casting a null element to string gives null instead of throwing, so a missing
                // message reaches the handler as null.
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the GetData completion. Its args class declares no accessor over its
    /// results.
    /// </summary>
    public delegate void GetDataCompletedEventHandler(object sender, GetDataCompletedEventArgs e);

    public partial class GetDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// UserState is whatever object the caller attached to the call; it lets one handler tell
        /// overlapping calls apart.
        /// </summary>
        internal GetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetImage completion. Its args keep the result slots privately.
    /// </summary>
    public delegate void GetImageCompletedEventHandler(object sender, GetImageCompletedEventArgs e);

    public partial class GetImageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetImageInfo completion. Its args follow the same three-argument base
    /// constructor.
    /// </summary>
    public delegate void GetImageInfoCompletedEventHandler(object sender, GetImageInfoCompletedEventArgs e);

    public partial class GetImageInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetImageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetPOSPauseItem completion. It is distinct from the _CM variant further
    /// down and not interchangeable with it.
    /// </summary>
    public delegate void GetPOSPauseItemCompletedEventHandler(object sender, GetPOSPauseItemCompletedEventArgs e);

    public partial class GetPOSPauseItemCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPOSPauseItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetPOSPauseItemAmt completion.
    /// </summary>
    public delegate void GetPOSPauseItemAmtCompletedEventHandler(object sender, GetPOSPauseItemAmtCompletedEventArgs e);

    public partial class GetPOSPauseItemAmtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPOSPauseItemAmtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The name GetPOSPauseItemIOftemAmt is used as it stands for both the delegate and its args.
    /// </summary>
    public delegate void GetPOSPauseItemIOftemAmtCompletedEventHandler(object sender, GetPOSPauseItemIOftemAmtCompletedEventArgs e);

    public partial class GetPOSPauseItemIOftemAmtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPOSPauseItemIOftemAmtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetPOSPauseItemMaxSheet completion.
    /// </summary>
    public delegate void GetPOSPauseItemMaxSheetCompletedEventHandler(object sender, GetPOSPauseItemMaxSheetCompletedEventArgs e);

    public partial class GetPOSPauseItemMaxSheetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPOSPauseItemMaxSheetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetPOSPauseItemQty completion. GetPOSPauseItemQty_CM below has its own
    /// pair of types.
    /// </summary>
    public delegate void GetPOSPauseItemQtyCompletedEventHandler(object sender, GetPOSPauseItemQtyCompletedEventArgs e);

    public partial class GetPOSPauseItemQtyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPOSPauseItemQtyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The _CM variant has its own args type, so a GetPOSPauseItemQty handler cannot subscribe to
    /// it.
    /// </summary>
    public delegate void GetPOSPauseItemQty_CMCompletedEventHandler(object sender, GetPOSPauseItemQty_CMCompletedEventArgs e);

    public partial class GetPOSPauseItemQty_CMCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPOSPauseItemQty_CMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetPOSPauseItemSheet completion.
    /// </summary>
    public delegate void GetPOSPauseItemSheetCompletedEventHandler(object sender, GetPOSPauseItemSheetCompletedEventArgs e);

    public partial class GetPOSPauseItemSheetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPOSPauseItemSheetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetPOSPauseItemSheet_CM completion, separate from the plain
    /// GetPOSPauseItemSheet pair.
    /// </summary>
    public delegate void GetPOSPauseItemSheet_CMCompletedEventHandler(object sender, GetPOSPauseItemSheet_CMCompletedEventArgs e);

    public partial class GetPOSPauseItemSheet_CMCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPOSPauseItemSheet_CMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetPOSPauseItem_CM completion.
    /// </summary>
    public delegate void GetPOSPauseItem_CMCompletedEventHandler(object sender, GetPOSPauseItem_CMCompletedEventArgs e);

    public partial class GetPOSPauseItem_CMCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPOSPauseItem_CMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetPdaSysVer completion.
    /// </summary>
    public delegate void GetPdaSysVerCompletedEventHandler(object sender, GetPdaSysVerCompletedEventArgs e);

    public partial class GetPdaSysVerCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetPdaSysVerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetSheetNo completion. Its args declare no typed result.
    /// </summary>
    public delegate void GetSheetNoCompletedEventHandler(object sender, GetSheetNoCompletedEventArgs e);

    public partial class GetSheetNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetSheetNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetStampFromNo completion. Its args lay out three slots: flag, data,
    /// error.
    /// </summary>
    public delegate void GetStampFromNoCompletedEventHandler(object sender, GetStampFromNoCompletedEventArgs e);

    public partial class GetStampFromNoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetStampFromNoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Example: for results { true, "x", "" }, Result returns true, sData returns "x" and sErr
        /// returns "".
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// Slot 1 passes the same cancel and error check as Result before it is read.
        /// </summary>
        public string sData {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        /// <summary>
        /// Slot 2 is the last one read, so the array needs at least three elements for this getter.
        /// </summary>
        public string sErr {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// GetStampFromWhere uses the same three-slot layout as GetStampFromNo, so code reading one can
    /// read the other by the same indexes.
    /// </summary>
    public delegate void GetStampFromWhereCompletedEventHandler(object sender, GetStampFromWhereCompletedEventArgs e);

    public partial class GetStampFromWhereCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetStampFromWhereCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A false flag in slot 0 is an ordinary value and does not throw. Only Error or Cancelled
        /// on the base makes this getter throw.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// Data sits in slot 1, ahead of the error text.
        /// </summary>
        public string sData {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        /// <summary>
        /// The error text is in slot 2; a null element here is returned as null.
        /// </summary>
        public string sErr {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the GetVipCardId completion.
    /// </summary>
    public delegate void GetVipCardIdCompletedEventHandler(object sender, GetVipCardIdCompletedEventArgs e);

    public partial class GetVipCardIdCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipCardIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipChangeamt completion, the read-side counterpart of the
    /// AddVipChangeamt types above.
    /// </summary>
    public delegate void GetVipChangeamtCompletedEventHandler(object sender, GetVipChangeamtCompletedEventArgs e);

    public partial class GetVipChangeamtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipChangeamtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipChildRate completion.
    /// </summary>
    public delegate void GetVipChildRateCompletedEventHandler(object sender, GetVipChildRateCompletedEventArgs e);

    public partial class GetVipChildRateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipChildRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipCustInfo completion.
    /// </summary>
    public delegate void GetVipCustInfoCompletedEventHandler(object sender, GetVipCustInfoCompletedEventArgs e);

    public partial class GetVipCustInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipCustInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipData completion. Its flag is an int, not a bool.
    /// </summary>
    public delegate void GetVipDataCompletedEventHandler(object sender, GetVipDataCompletedEventArgs e);

    public partial class GetVipDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The (int) unbox succeeds only for a boxed Int32. A boxed long or short in slot 0 throws
        /// InvalidCastException.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        /// <summary>
        /// In this layout the message comes before the data, in slot 1. The stamp args do the
        /// reverse, with data in slot 1 and the error in slot 2.
        /// </summary>
        public string sMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        /// <summary>
        /// The data comes last, in slot 2; reading it needs a three-element array.
        /// </summary>
        public string sData {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the GetVipInfo completion. Its args declare no accessors, unlike
    /// GetVipInfoForDelphi below.
    /// </summary>
    public delegate void GetVipInfoCompletedEventHandler(object sender, GetVipInfoCompletedEventArgs e);

    public partial class GetVipInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipInfoForCust completion.
    /// </summary>
    public delegate void GetVipInfoForCustCompletedEventHandler(object sender, GetVipInfoForCustCompletedEventArgs e);

    public partial class GetVipInfoForCustCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipInfoForCustCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipInfoForDelphi completion. Its args have ten slots, 0 to 9: a flag
    /// followed by nine strings.
    /// </summary>
    public delegate void GetVipInfoForDelphiCompletedEventHandler(object sender, GetVipInfoForDelphiCompletedEventArgs e);

    public partial class GetVipInfoForDelphiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipInfoForDelphiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The flag in slot 0 is the only non-string value in this layout.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// Slots 1 to 5 are read in declaration order: vipType, isIntegral, isSaving, isDiscount
        /// and phone.
        /// </summary>
        public string vipType {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        /// <summary>
        /// isIntegral comes back as a string, not a bool, so callers compare its text themselves.
        /// </summary>
        public string isIntegral {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }

        public string isSaving {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[3]));
            }
        }

        public string isDiscount {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[4]));
            }
        }

        public string phone {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[5]));
            }
        }

        /// <summary>
        /// spareAmt, spareCash and integral come back as strings in slots 6, 7 and 8, so any
        /// arithmetic needs a parse by the caller.
        /// </summary>
        public string spareAmt {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[6]));
            }
        }

        public string spareCash {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[7]));
            }
        }

        public string integral {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[8]));
            }
        }

        /// <summary>
        /// errMsg is the last slot, 9. A shorter array throws IndexOutOfRangeException here, while
        /// the earlier slots it does contain still read.
        /// </summary>
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[9]));
            }
        }
    }

    /// <summary>
    /// Handler type for the GetVipPauseDetail completion.
    /// </summary>
    public delegate void GetVipPauseDetailCompletedEventHandler(object sender, GetVipPauseDetailCompletedEventArgs e);

    public partial class GetVipPauseDetailCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipPauseDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipPauseTotalItem completion.
    /// </summary>
    public delegate void GetVipPauseTotalItemCompletedEventHandler(object sender, GetVipPauseTotalItemCompletedEventArgs e);

    public partial class GetVipPauseTotalItemCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipPauseTotalItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipPauseTotalVipItem completion.
    /// </summary>
    public delegate void GetVipPauseTotalVipItemCompletedEventHandler(object sender, GetVipPauseTotalVipItemCompletedEventArgs e);

    public partial class GetVipPauseTotalVipItemCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipPauseTotalVipItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipServerRound completion.
    /// </summary>
    public delegate void GetVipServerRoundCompletedEventHandler(object sender, GetVipServerRoundCompletedEventArgs e);

    public partial class GetVipServerRoundCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipServerRoundCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the GetVipTypeInfo completion.
    /// </summary>
    public delegate void GetVipTypeInfoCompletedEventHandler(object sender, GetVipTypeInfoCompletedEventArgs e);

    public partial class GetVipTypeInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetVipTypeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The name GetvipGroupRate, with its lower-case v, is used as it stands throughout.
    /// </summary>
    public delegate void GetvipGroupRateCompletedEventHandler(object sender, GetvipGroupRateCompletedEventArgs e);

    public partial class GetvipGroupRateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal GetvipGroupRateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the HelloWorld completion. Its args have a single string slot.
    /// </summary>
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

    public partial class HelloWorldCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal HelloWorldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The only slot is a string. A null element is returned as null, while a failed call still
        /// throws through the base check.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler type for the InsPOSPauseItem completion.
    /// </summary>
    public delegate void InsPOSPauseItemCompletedEventHandler(object sender, InsPOSPauseItemCompletedEventArgs e);

    public partial class InsPOSPauseItemCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal InsPOSPauseItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the Login completion. Its args declare no typed result.
    /// </summary>
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    public partial class LoginCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the SetVipluckLockAmt completion.
    /// </summary>
    public delegate void SetVipluckLockAmtCompletedEventHandler(object sender, SetVipluckLockAmtCompletedEventArgs e);

    public partial class SetVipluckLockAmtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SetVipluckLockAmtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the SetWshopTOrderConfirm completion.
    /// </summary>
    public delegate void SetWshopTOrderConfirmCompletedEventHandler(object sender, SetWshopTOrderConfirmCompletedEventArgs e);

    public partial class SetWshopTOrderConfirmCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SetWshopTOrderConfirmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the SetWshopTOrderSender completion.
    /// </summary>
    public delegate void SetWshopTOrderSenderCompletedEventHandler(object sender, SetWshopTOrderSenderCompletedEventArgs e);

    public partial class SetWshopTOrderSenderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SetWshopTOrderSenderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the SetWshopTPayment completion.
    /// </summary>
    public delegate void SetWshopTPaymentCompletedEventHandler(object sender, SetWshopTPaymentCompletedEventArgs e);

    public partial class SetWshopTPaymentCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SetWshopTPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the SetWshopVipIntegral completion.
    /// </summary>
    public delegate void SetWshopVipIntegralCompletedEventHandler(object sender, SetWshopVipIntegralCompletedEventArgs e);

    public partial class SetWshopVipIntegralCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SetWshopVipIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// SetwshopTOrder, with its lower-case w, is a separate type from the SetWshopTOrder* handlers
    /// above.
    /// </summary>
    public delegate void SetwshopTOrderCompletedEventHandler(object sender, SetwshopTOrderCompletedEventArgs e);

    public partial class SetwshopTOrderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal SetwshopTOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// The name TestConnetion is used as it stands.
    /// </summary>
    public delegate void TestConnetionCompletedEventHandler(object sender, TestConnetionCompletedEventArgs e);

    public partial class TestConnetionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal TestConnetionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the TestSoap completion. Its args have three slots: flag, resultData,
    /// errMsg.
    /// </summary>
    public delegate void TestSoapCompletedEventHandler(object sender, TestSoapCompletedEventArgs e);

    public partial class TestSoapCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal TestSoapCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Example: for results { false, null, "e" }, Result is false, resultData is null and
        /// errMsg is "e". None of these throws unless Error or Cancelled is set.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// resultData is slot 1, between the flag and the error text.
        /// </summary>
        public string resultData {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        /// <summary>
        /// errMsg is slot 2, the last one.
        /// </summary>
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the UpdateStampCancel completion. Its args have two slots, flag and sErr,
    /// and no data slot, unlike the GetStamp args.
    /// </summary>
    public delegate void UpdateStampCancelCompletedEventHandler(object sender, UpdateStampCancelCompletedEventArgs e);

    public partial class UpdateStampCancelCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal UpdateStampCancelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The flag is in slot 0; the error text follows directly in slot 1.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// sErr sits in slot 1 here but in slot 2 in the GetStampFrom* args, so the indexes are not
        /// shared between these layouts.
        /// </summary>
        public string sErr {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// UpdateStampPub uses the same two-slot layout as UpdateStampCancel.
    /// </summary>
    public delegate void UpdateStampPubCompletedEventHandler(object sender, UpdateStampPubCompletedEventArgs e);

    public partial class UpdateStampPubCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal UpdateStampPubCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Reading this throws InvalidOperationException if the call was cancelled, even though the
        /// slot may hold a value.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string sErr {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// UpdateStampSale shares the flag-plus-sErr layout of the other UpdateStamp args.
    /// </summary>
    public delegate void UpdateStampSaleCompletedEventHandler(object sender, UpdateStampSaleCompletedEventArgs e);

    public partial class UpdateStampSaleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal UpdateStampSaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The unbox in slot 0 needs a boxed bool; the string "true" there would throw
        /// InvalidCastException.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string sErr {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the UpdateStampValid completion. Unlike its UpdateStamp siblings, its args
    /// declare no accessors.
    /// </summary>
    public delegate void UpdateStampValidCompletedEventHandler(object sender, UpdateStampValidCompletedEventArgs e);

    public partial class UpdateStampValidCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal UpdateStampValidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the UploadImage completion.
    /// </summary>
    public delegate void UploadImageCompletedEventHandler(object sender, UploadImageCompletedEventArgs e);

    public partial class UploadImageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal UploadImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipCanIntegral completion.
    /// </summary>
    public delegate void VipCanIntegralCompletedEventHandler(object sender, VipCanIntegralCompletedEventArgs e);

    public partial class VipCanIntegralCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipCanIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipCanSpare completion.
    /// </summary>
    public delegate void VipCanSpareCompletedEventHandler(object sender, VipCanSpareCompletedEventArgs e);

    public partial class VipCanSpareCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipCanSpareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipCanUse completion.
    /// </summary>
    public delegate void VipCanUseCompletedEventHandler(object sender, VipCanUseCompletedEventArgs e);

    public partial class VipCanUseCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipCanUseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipCanZK completion.
    /// </summary>
    public delegate void VipCanZKCompletedEventHandler(object sender, VipCanZKCompletedEventArgs e);

    public partial class VipCanZKCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipCanZKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipCancelSheet completion. Its args declare no typed result, unlike the
    /// ForDelphi variant below.
    /// </summary>
    public delegate void VipCancelSheetCompletedEventHandler(object sender, VipCancelSheetCompletedEventArgs e);

    public partial class VipCancelSheetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipCancelSheetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipCancelSheetForDelphi completion. Its args have two slots: flag and
    /// errMsg.
    /// </summary>
    public delegate void VipCancelSheetForDelphiCompletedEventHandler(object sender, VipCancelSheetForDelphiCompletedEventArgs e);

    public partial class VipCancelSheetForDelphiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipCancelSheetForDelphiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The flag is slot 0 and errMsg slot 1, the same pair of indexes as AddVipInfo.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipChangePass completion. Its args give a flag and an error text.
    /// </summary>
    public delegate void VipChangePassCompletedEventHandler(object sender, VipChangePassCompletedEventArgs e);

    public partial class VipChangePassCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipChangePassCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Every read goes through the base check, so a handler that has already tested e.Error can
        /// read this freely.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipDeleteOrder completion.
    /// </summary>
    public delegate void VipDeleteOrderCompletedEventHandler(object sender, VipDeleteOrderCompletedEventArgs e);

    public partial class VipDeleteOrderCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipDeleteOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipDeleteSaleSheet completion. Its args give a flag and an error text.
    /// </summary>
    public delegate void VipDeleteSaleSheetCompletedEventHandler(object sender, VipDeleteSaleSheetCompletedEventArgs e);

    public partial class VipDeleteSaleSheetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipDeleteSaleSheetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Slot 0 is unboxed fresh on each read; nothing is cached between reads.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipDownVipInfo completion.
    /// </summary>
    public delegate void VipDownVipInfoCompletedEventHandler(object sender, VipDownVipInfoCompletedEventArgs e);

    public partial class VipDownVipInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipDownVipInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipDownVipTypeInfo completion.
    /// </summary>
    public delegate void VipDownVipTypeInfoCompletedEventHandler(object sender, VipDownVipTypeInfoCompletedEventArgs e);

    public partial class VipDownVipTypeInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipDownVipTypeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipExistsTel completion.
    /// </summary>
    public delegate void VipExistsTelCompletedEventHandler(object sender, VipExistsTelCompletedEventArgs e);

    public partial class VipExistsTelCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipExistsTelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipFullAmt completion. Its args have three slots: flag, a double
    /// amount, errMsg.
    /// </summary>
    public delegate void VipFullAmtCompletedEventHandler(object sender, VipFullAmtCompletedEventArgs e);

    public partial class VipFullAmtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipFullAmtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// The (double) unbox needs a boxed Double exactly. A boxed decimal, float or int in slot 1
        /// throws InvalidCastException, and a null slot throws NullReferenceException.
        /// </summary>
        public double factAmt {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }

        /// <summary>
        /// errMsg follows the amount, in slot 2.
        /// </summary>
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// VipFullAmtMemo has the same layout as VipFullAmt: flag, factAmt, errMsg.
    /// </summary>
    public delegate void VipFullAmtMemoCompletedEventHandler(object sender, VipFullAmtMemoCompletedEventArgs e);

    public partial class VipFullAmtMemoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipFullAmtMemoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// factAmt is slot 1 and is read as a double, just as in VipFullAmt.
        /// </summary>
        public double factAmt {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipGetConstAmt completion. Its args have three slots: flag, constAmt,
    /// errMsg.
    /// </summary>
    public delegate void VipGetConstAmtCompletedEventHandler(object sender, VipGetConstAmtCompletedEventArgs e);

    public partial class VipGetConstAmtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipGetConstAmtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// constAmt is the double in slot 1; the exact-Double unbox rule applies.
        /// </summary>
        public double constAmt {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipGetFromToIntegral completion. Its args have three slots: flag,
    /// vipIntegral, errMsg.
    /// </summary>
    public delegate void VipGetFromToIntegralCompletedEventHandler(object sender, VipGetFromToIntegralCompletedEventArgs e);

    public partial class VipGetFromToIntegralCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipGetFromToIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// vipIntegral is a double here, whereas GetVipInfoForDelphi returns integral as a string.
        /// </summary>
        public double vipIntegral {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipGetIntegralItem completion.
    /// </summary>
    public delegate void VipGetIntegralItemCompletedEventHandler(object sender, VipGetIntegralItemCompletedEventArgs e);

    public partial class VipGetIntegralItemCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipGetIntegralItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipGetNoPayAmt completion. BWV9Service reads its event through the
    /// vipGetNoPayAmtCompletedHandler property.
    /// </summary>
    public delegate void VipGetNoPayAmtCompletedEventHandler(object sender, VipGetNoPayAmtCompletedEventArgs e);

    public partial class VipGetNoPayAmtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipGetNoPayAmtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipGetSheetIntegral completion. Its layout matches
    /// VipGetFromToIntegral.
    /// </summary>
    public delegate void VipGetSheetIntegralCompletedEventHandler(object sender, VipGetSheetIntegralCompletedEventArgs e);

    public partial class VipGetSheetIntegralCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipGetSheetIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// The double in slot 1 is unboxed on each read, after the cancel and error check.
        /// </summary>
        public double vipIntegral {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipGetSpareCash completion. Its args have three slots: flag, spareCash,
    /// errMsg.
    /// </summary>
    public delegate void VipGetSpareCashCompletedEventHandler(object sender, VipGetSpareCashCompletedEventArgs e);

    public partial class VipGetSpareCashCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipGetSpareCashCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// spareCash is a double in this args type but a string in GetVipInfoForDelphi, so the two
        /// cannot be read the same way.
        /// </summary>
        public double spareCash {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipGetVipIntegral completion.
    /// </summary>
    public delegate void VipGetVipIntegralCompletedEventHandler(object sender, VipGetVipIntegralCompletedEventArgs e);

    public partial class VipGetVipIntegralCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipGetVipIntegralCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// vipIntegral is slot 1, a double.
        /// </summary>
        public double vipIntegral {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipGetVipRetuAmt completion. Its args have three slots: flag, retuAmt,
    /// errMsg.
    /// </summary>
    public delegate void VipGetVipRetuAmtCompletedEventHandler(object sender, VipGetVipRetuAmtCompletedEventArgs e);

    public partial class VipGetVipRetuAmtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipGetVipRetuAmtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// retuAmt is the double in slot 1.
        /// </summary>
        public double retuAmt {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipIntegralAddDec completion. BWV9Service reads its event through a
    /// property of the same name in camel case.
    /// </summary>
    public delegate void VipIntegralAddDecCompletedEventHandler(object sender, VipIntegralAddDecCompletedEventArgs e);

    public partial class VipIntegralAddDecCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipIntegralAddDecCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The flag is in slot 0 and errMsg in slot 1; there is no amount slot.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipIntegralGoTo completion. Its args give a flag and an error text.
    /// </summary>
    public delegate void VipIntegralGoToCompletedEventHandler(object sender, VipIntegralGoToCompletedEventArgs e);

    public partial class VipIntegralGoToCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipIntegralGoToCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipIntegralToRetuAmt completion. Unlike VipGetVipRetuAmt, its args
    /// return no amount.
    /// </summary>
    public delegate void VipIntegralToRetuAmtCompletedEventHandler(object sender, VipIntegralToRetuAmtCompletedEventArgs e);

    public partial class VipIntegralToRetuAmtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipIntegralToRetuAmtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipIntegralToStamp completion. Its args have three slots: flag,
    /// finiIntegral, errMsg.
    /// </summary>
    public delegate void VipIntegralToStampCompletedEventHandler(object sender, VipIntegralToStampCompletedEventArgs e);

    public partial class VipIntegralToStampCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipIntegralToStampCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// finiIntegral is slot 1, a double under the exact unbox rule.
        /// </summary>
        public double finiIntegral {
            get {
                this.RaiseExceptionIfNecessary();
                return ((double)(this.results[1]));
            }
        }

        /// <summary>
        /// errMsg is slot 2 here, whereas the two-slot args keep it in slot 1.
        /// </summary>
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipLocalUpData completion.
    /// </summary>
    public delegate void VipLocalUpDataCompletedEventHandler(object sender, VipLocalUpDataCompletedEventArgs e);

    public partial class VipLocalUpDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipLocalUpDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipModifyInfo completion. Its args give a flag and an error text.
    /// </summary>
    public delegate void VipModifyInfoCompletedEventHandler(object sender, VipModifyInfoCompletedEventArgs e);

    public partial class VipModifyInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipModifyInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipNoPaySale completion.
    /// </summary>
    public delegate void VipNoPaySaleCompletedEventHandler(object sender, VipNoPaySaleCompletedEventArgs e);

    public partial class VipNoPaySaleCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipNoPaySaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipOrderPay completion.
    /// </summary>
    public delegate void VipOrderPayCompletedEventHandler(object sender, VipOrderPayCompletedEventArgs e);

    public partial class VipOrderPayCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipOrderPayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipOtherSearchData completion. Its args have three slots: flag,
    /// vipData, errMsg.
    /// </summary>
    public delegate void VipOtherSearchDataCompletedEventHandler(object sender, VipOtherSearchDataCompletedEventArgs e);

    public partial class VipOtherSearchDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipOtherSearchDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// vipData sits in slot 1 as a string; a null element comes back as null.
        /// </summary>
        public string vipData {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// VipOtherToVipInfo shares the flag, vipData and errMsg layout with VipOtherSearchData.
    /// </summary>
    public delegate void VipOtherToVipInfoCompletedEventHandler(object sender, VipOtherToVipInfoCompletedEventArgs e);

    public partial class VipOtherToVipInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipOtherToVipInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// Data is slot 1 and the error is slot 2, the same order as VipSearchData and
        /// VipTelToVipInfo.
        /// </summary>
        public string vipData {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipPaySheet completion.
    /// </summary>
    public delegate void VipPaySheetCompletedEventHandler(object sender, VipPaySheetCompletedEventArgs e);

    public partial class VipPaySheetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipPaySheetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipPublishVip completion.
    /// </summary>
    public delegate void VipPublishVipCompletedEventHandler(object sender, VipPublishVipCompletedEventArgs e);

    public partial class VipPublishVipCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipPublishVipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipSaleRetSheet completion.
    /// </summary>
    public delegate void VipSaleRetSheetCompletedEventHandler(object sender, VipSaleRetSheetCompletedEventArgs e);

    public partial class VipSaleRetSheetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipSaleRetSheetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipSaleSheet completion. Its args declare no typed result, unlike
    /// VipSaleSheetForDelphi.
    /// </summary>
    public delegate void VipSaleSheetCompletedEventHandler(object sender, VipSaleSheetCompletedEventArgs e);

    public partial class VipSaleSheetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipSaleSheetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipSaleSheetForDelphi completion. Its args give a flag and an error
    /// text.
    /// </summary>
    public delegate void VipSaleSheetForDelphiCompletedEventHandler(object sender, VipSaleSheetForDelphiCompletedEventArgs e);

    public partial class VipSaleSheetForDelphiCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipSaleSheetForDelphiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipSearchData completion. Its args have three slots: flag, vipData,
    /// errMsg.
    /// </summary>
    public delegate void VipSearchDataCompletedEventHandler(object sender, VipSearchDataCompletedEventArgs e);

    public partial class VipSearchDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipSearchDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// The vipData slot is read only after the base check passes.
        /// </summary>
        public string vipData {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipSheetluck completion.
    /// </summary>
    public delegate void VipSheetluckCompletedEventHandler(object sender, VipSheetluckCompletedEventArgs e);

    public partial class VipSheetluckCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipSheetluckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// Handler type for the VipTelToVipInfo completion, with the same three-slot layout as
    /// VipSearchData.
    /// </summary>
    public delegate void VipTelToVipInfoCompletedEventHandler(object sender, VipTelToVipInfoCompletedEventArgs e);

    public partial class VipTelToVipInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipTelToVipInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string vipData {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipUpLevelTip completion. Its args have four slots: flag, vipTypeNo,
    /// vipTypeName, errMsg.
    /// </summary>
    public delegate void VipUpLevelTipCompletedEventHandler(object sender, VipUpLevelTipCompletedEventArgs e);

    public partial class VipUpLevelTipCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipUpLevelTipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// vipTypeNo is slot 1 and vipTypeName slot 2, both strings.
        /// </summary>
        public string vipTypeNo {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public string vipTypeName {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }

        /// <summary>
        /// errMsg sits in slot 3 here, so reading it needs an array of at least four elements.
        /// </summary>
        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[3]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipUseReturnAmt completion. Its args give a flag and an error text.
    /// </summary>
    public delegate void VipUseReturnAmtCompletedEventHandler(object sender, VipUseReturnAmtCompletedEventArgs e);

    public partial class VipUseReturnAmtCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipUseReturnAmtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipVipTypeRetuData completion. Its args have three slots: flag,
    /// vipData, errMsg.
    /// </summary>
    public delegate void VipVipTypeRetuDataCompletedEventHandler(object sender, VipVipTypeRetuDataCompletedEventArgs e);

    public partial class VipVipTypeRetuDataCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipVipTypeRetuDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }

        /// <summary>
        /// vipData is slot 1. BWV9Service reads this event through the
        /// vipVipTypeRetuDataCompletedHandler property.
        /// </summary>
        public string vipData {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public string errMsg {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }

    /// <summary>
    /// Handler type for the VipposSysParm completion. The name is used as it stands.
    /// </summary>
    public delegate void VipposSysParmCompletedEventHandler(object sender, VipposSysParmCompletedEventArgs e);

    public partial class VipposSysParmCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        internal VipposSysParmCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// rpTSupcustFy keeps its lower-case start in both the delegate and the args type.
    /// </summary>
    public delegate void rpTSupcustFyCompletedEventHandler(object sender, rpTSupcustFyCompletedEventArgs e);

    public partial class rpTSupcustFyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// As in every args type here, the internal constructor hands the error, the cancel flag
        /// and the state to the base.
        /// </summary>
        internal rpTSupcustFyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

}
