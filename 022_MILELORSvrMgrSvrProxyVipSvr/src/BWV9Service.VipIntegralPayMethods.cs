/*
 * Wraps a set of remote SOAP operations so callers can run each one either blocking or in the
 * background. Every operation follows one pattern. The blocking method packs its arguments into an
 * object array, calls the base class Invoke, and copies the reply array back: the return value
 * sits at index 0 and each ref parameter follows in declaration order. The background method
 * lazily creates and caches a SendOrPostCallback, hands the same argument array to InvokeAsync,
 * and when the reply arrives the callback wraps it in an operation-specific event args object and
 * raises the matching handler field if one is attached.
 */
namespace MILELOR.SvrMgr.SvrProxy.VipSvr
{
    using System;
    using System.Threading;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    public partial class BWV9Service : SoapHttpClientProtocol
    {
        /// <summary>
        /// The attribute binds the method to a document/literal SOAP call with wrapped parameters.
        /// The request body is one element named after the operation in the given namespace,
        /// holding one child per argument, and the first string is sent as the SOAPAction.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/VipGetVipIntegral", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipGetVipIntegral(string sKey, string vipNo, ref double vipIntegral, ref string errMsg)
        {
            // The array order must match the parameter order declared on the service, because
            // Invoke serializes by position. The ref arguments vipIntegral and errMsg are sent
            // with their current values as well as read back. A SOAP fault or a transport failure
            // surfaces here as an exception, and the ref parameters then keep their old values.
            object[] results = base.Invoke("VipGetVipIntegral", new object[] { sKey, vipNo, vipIntegral, errMsg });
            // The reply array holds only the return value and the ref parameters. Here index 0 is
            // the bool result, index 1 is vipIntegral and index 2 is errMsg. The plain inputs sKey
            // and vipNo do not appear in it, which is why the indexes shift down.
            vipIntegral = (double) results[1];
            errMsg = (string) results[2];
            // Unboxing index 0 to bool requires a non-null boolean element in the reply. The
            // caller reads the service's own verdict from this value, and the two ref parameters
            // are already updated by the time it returns.
            return (bool) results[0];
        }

        /// <summary>
        /// Passes a null userState, so the completed event reports UserState as null and concurrent
        /// calls cannot be told apart by it.
        /// </summary>
        public void VipGetVipIntegralAsync(string sKey, string vipNo, double vipIntegral, string errMsg)
        {
            this.VipGetVipIntegralAsync(sKey, vipNo, vipIntegral, errMsg, null);
        }

        /// <summary>
        /// The ref values of the blocking form become plain inputs here. The values the service
        /// sends back do not reach these parameters; they arrive only inside the Results array of
        /// the completed event.
        /// </summary>
        public void VipGetVipIntegralAsync(string sKey, string vipNo, double vipIntegral, string errMsg, object userState)
        {
            // The delegate is built on the first background call and stored in the field, so every
            // later call reuses the same instance instead of allocating a new one.
            if (this.VipGetVipIntegralOperationCompleted == null)
            {
                this.VipGetVipIntegralOperationCompleted = new SendOrPostCallback(this.OnVipGetVipIntegralOperationCompleted);
            }
            // InvokeAsync returns at once. When the call finishes, the cached callback is posted
            // through the synchronization context captured at the start of the call, so for
            // example in a UI application the handler runs on the thread that started the call.
            base.InvokeAsync("VipGetVipIntegral", new object[] { sKey, vipNo, vipIntegral, errMsg }, this.VipGetVipIntegralOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the completion object posted by InvokeAsync. If no handler is attached, the
        /// result, including any error, is dropped without notice.
        /// </summary>
        private void OnVipGetVipIntegralOperationCompleted(object arg)
        {
            if (this.vipGetVipIntegralCompletedHandler != null)
            {
                // The cast to InvokeCompletedEventArgs holds only because this method is
                // registered solely as the callback for InvokeAsync.
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Failures are not thrown here. Error carries the exception and Cancelled reports
                // cancellation, and Results is passed through unchanged, so the event args hold
                // the same index layout as the blocking method's reply.
                this.vipGetVipIntegralCompletedHandler(this, new VipGetVipIntegralCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipTelToVipInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipTelToVipInfo(string sKey, string tel, ref string vipData, ref string errMsg)
        {
            // Same layout as the integral lookup: the inputs are sKey and tel, and vipData and
            // errMsg go out with their current values and come back in the reply.
            object[] results = base.Invoke("VipTelToVipInfo", new object[] { sKey, tel, vipData, errMsg });
            // Index 1 is vipData and index 2 is errMsg. The string casts accept a null element, so
            // an absent value in the reply leaves the ref parameter null instead of throwing.
            vipData = (string) results[1];
            errMsg = (string) results[2];
            return (bool) results[0];
        }

        public void VipTelToVipInfoAsync(string sKey, string tel, string vipData, string errMsg)
        {
            // Delegates with a null userState to the five-argument overload.
            this.VipTelToVipInfoAsync(sKey, tel, vipData, errMsg, null);
        }

        public void VipTelToVipInfoAsync(string sKey, string tel, string vipData, string errMsg, object userState)
        {
            // Caches the callback on first use so that every later lookup by tel shares one
            // delegate.
            if (this.VipTelToVipInfoOperationCompleted == null)
            {
                this.VipTelToVipInfoOperationCompleted = new SendOrPostCallback(this.OnVipTelToVipInfoOperationCompleted);
            }
            // The argument array must keep the order of the blocking form. Results reach only the
            // completed event, never the passed strings.
            base.InvokeAsync("VipTelToVipInfo", new object[] { sKey, tel, vipData, errMsg }, this.VipTelToVipInfoOperationCompleted, userState);
        }

        private void OnVipTelToVipInfoOperationCompleted(object arg)
        {
            // Without an attached handler, the completion is discarded.
            if (this.vipTelToVipInfoCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Wraps the reply so that handlers read vipData and errMsg from Results at indexes
                // 1 and 2.
                this.vipTelToVipInfoCompletedHandler(this, new VipTelToVipInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipGetSheetIntegral", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipGetSheetIntegral(string sKey, string sheetNo, string vipNo, ref double vipIntegral, ref string errMsg)
        {
            // Sends five values in order: sKey, sheetNo, vipNo, vipIntegral and errMsg. Only the
            // last two are ref, so the reply has three elements.
            object[] results = base.Invoke("VipGetSheetIntegral", new object[] { sKey, sheetNo, vipNo, vipIntegral, errMsg });
            // Index 1 holds vipIntegral and index 2 holds errMsg. The inputs sheetNo and vipNo are
            // skipped in the reply even though they come first in the request.
            vipIntegral = (double) results[1];
            errMsg = (string) results[2];
            return (bool) results[0];
        }

        public void VipGetSheetIntegralAsync(string sKey, string sheetNo, string vipNo, double vipIntegral, string errMsg)
        {
            // Forwards with a null userState.
            this.VipGetSheetIntegralAsync(sKey, sheetNo, vipNo, vipIntegral, errMsg, null);
        }

        public void VipGetSheetIntegralAsync(string sKey, string sheetNo, string vipNo, double vipIntegral, string errMsg, object userState)
        {
            // Creates the callback lazily once and keeps it for later calls.
            if (this.VipGetSheetIntegralOperationCompleted == null)
            {
                this.VipGetSheetIntegralOperationCompleted = new SendOrPostCallback(this.OnVipGetSheetIntegralOperationCompleted);
            }
            // Starts the call in the background using the same argument order as the blocking
            // form.
            base.InvokeAsync("VipGetSheetIntegral", new object[] { sKey, sheetNo, vipNo, vipIntegral, errMsg }, this.VipGetSheetIntegralOperationCompleted, userState);
        }

        private void OnVipGetSheetIntegralOperationCompleted(object arg)
        {
            // Raises the event only when a handler is attached.
            if (this.vipGetSheetIntegralCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Error and Cancelled from the completion are passed on, so handlers must check
                // them before reading Results.
                this.vipGetSheetIntegralCompletedHandler(this, new VipGetSheetIntegralCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipGetFromToIntegral", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipGetFromToIntegral(string sKey, string vipNo, DateTime fromDate, DateTime toDate, ref double vipIntegral, ref string errMsg)
        {
            // The two DateTime values are serialized as they are at positions 2 and 3, between
            // vipNo and the ref vipIntegral.
            object[] results = base.Invoke("VipGetFromToIntegral", new object[] { sKey, vipNo, fromDate, toDate, vipIntegral, errMsg });
            // The reply still puts vipIntegral at index 1 and errMsg at index 2, because the date
            // inputs are not echoed back.
            vipIntegral = (double) results[1];
            errMsg = (string) results[2];
            return (bool) results[0];
        }

        public void VipGetFromToIntegralAsync(string sKey, string vipNo, DateTime fromDate, DateTime toDate, double vipIntegral, string errMsg)
        {
            // Passes a null userState to the full overload.
            this.VipGetFromToIntegralAsync(sKey, vipNo, fromDate, toDate, vipIntegral, errMsg, null);
        }

        public void VipGetFromToIntegralAsync(string sKey, string vipNo, DateTime fromDate, DateTime toDate, double vipIntegral, string errMsg, object userState)
        {
            // Reuses the cached delegate after the first call.
            if (this.VipGetFromToIntegralOperationCompleted == null)
            {
                this.VipGetFromToIntegralOperationCompleted = new SendOrPostCallback(this.OnVipGetFromToIntegralOperationCompleted);
            }
            // Argument positions must match the blocking form for the service to bind fromDate and
            // toDate correctly.
            base.InvokeAsync("VipGetFromToIntegral", new object[] { sKey, vipNo, fromDate, toDate, vipIntegral, errMsg }, this.VipGetFromToIntegralOperationCompleted, userState);
        }

        private void OnVipGetFromToIntegralOperationCompleted(object arg)
        {
            // Skipped entirely when no handler is attached.
            if (this.vipGetFromToIntegralCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Handlers find vipIntegral at index 1 and errMsg at index 2 of Results.
                this.vipGetFromToIntegralCompletedHandler(this, new VipGetFromToIntegralCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipPublishVip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipPublishVip(string sKey, string branchNo, string sUserId, string vipNo, string ModifyData, double spareAmt, double taxAmt, string sMemo, ref string errMsg)
        {
            // Sends nine values in order; errMsg is the only ref parameter, so every other value
            // goes one way only.
            object[] results = base.Invoke("VipPublishVip", new object[] { sKey, branchNo, sUserId, vipNo, ModifyData, spareAmt, taxAmt, sMemo, errMsg });
            // With a single ref parameter, the reply is two elements long: index 0 is the bool
            // result and index 1 is errMsg.
            errMsg = (string) results[1];
            // The bool is the only sign of whether the service accepted the call, so callers check
            // it before trusting errMsg.
            return (bool) results[0];
        }

        public void VipPublishVipAsync(string sKey, string branchNo, string sUserId, string vipNo, string ModifyData, double spareAmt, double taxAmt, string sMemo, string errMsg)
        {
            // Forwards with a null userState.
            this.VipPublishVipAsync(sKey, branchNo, sUserId, vipNo, ModifyData, spareAmt, taxAmt, sMemo, errMsg, null);
        }

        public void VipPublishVipAsync(string sKey, string branchNo, string sUserId, string vipNo, string ModifyData, double spareAmt, double taxAmt, string sMemo, string errMsg, object userState)
        {
            // Builds the callback only on the first background call.
            if (this.VipPublishVipOperationCompleted == null)
            {
                this.VipPublishVipOperationCompleted = new SendOrPostCallback(this.OnVipPublishVipOperationCompleted);
            }
            // Starts the call in the background; the passed errMsg is sent but not updated.
            base.InvokeAsync("VipPublishVip", new object[] { sKey, branchNo, sUserId, vipNo, ModifyData, spareAmt, taxAmt, sMemo, errMsg }, this.VipPublishVipOperationCompleted, userState);
        }

        private void OnVipPublishVipOperationCompleted(object arg)
        {
            // Without a handler, the completion is dropped.
            if (this.vipPublishVipCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Results carries the bool at index 0 and errMsg at index 1.
                this.vipPublishVipCompletedHandler(this, new VipPublishVipCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipGetVipRetuAmt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipGetVipRetuAmt(string sKey, string vipNo, ref double retuAmt, ref string errMsg)
        {
            // Same shape as the integral lookup, with retuAmt taking the place of vipIntegral.
            object[] results = base.Invoke("VipGetVipRetuAmt", new object[] { sKey, vipNo, retuAmt, errMsg });
            // Index 1 is retuAmt, unboxed as a double, and index 2 is errMsg.
            retuAmt = (double) results[1];
            errMsg = (string) results[2];
            return (bool) results[0];
        }

        public void VipGetVipRetuAmtAsync(string sKey, string vipNo, double retuAmt, string errMsg)
        {
            // Forwards with a null userState.
            this.VipGetVipRetuAmtAsync(sKey, vipNo, retuAmt, errMsg, null);
        }

        public void VipGetVipRetuAmtAsync(string sKey, string vipNo, double retuAmt, string errMsg, object userState)
        {
            // Creates the callback once and caches it.
            if (this.VipGetVipRetuAmtOperationCompleted == null)
            {
                this.VipGetVipRetuAmtOperationCompleted = new SendOrPostCallback(this.OnVipGetVipRetuAmtOperationCompleted);
            }
            // Starts the call in the background; retuAmt and errMsg are sent with the caller's
            // values.
            base.InvokeAsync("VipGetVipRetuAmt", new object[] { sKey, vipNo, retuAmt, errMsg }, this.VipGetVipRetuAmtOperationCompleted, userState);
        }

        private void OnVipGetVipRetuAmtOperationCompleted(object arg)
        {
            // Drops the result when no handler is attached.
            if (this.vipGetVipRetuAmtCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Handlers read retuAmt at index 1 and errMsg at index 2.
                this.vipGetVipRetuAmtCompletedHandler(this, new VipGetVipRetuAmtCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipUpLevelTip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipUpLevelTip(string sKey, string vipNo, ref string vipTypeNo, ref string vipTypeName, ref string errMsg)
        {
            // This is the one operation here with three ref parameters, all strings, which are
            // sent out and read back.
            object[] results = base.Invoke("VipUpLevelTip", new object[] { sKey, vipNo, vipTypeNo, vipTypeName, errMsg });
            // The reply has four elements: index 1 is vipTypeNo, index 2 is vipTypeName and index
            // 3 is errMsg, following declaration order.
            vipTypeNo = (string) results[1];
            vipTypeName = (string) results[2];
            errMsg = (string) results[3];
            return (bool) results[0];
        }

        public void VipUpLevelTipAsync(string sKey, string vipNo, string vipTypeNo, string vipTypeName, string errMsg)
        {
            // Forwards with a null userState.
            this.VipUpLevelTipAsync(sKey, vipNo, vipTypeNo, vipTypeName, errMsg, null);
        }

        public void VipUpLevelTipAsync(string sKey, string vipNo, string vipTypeNo, string vipTypeName, string errMsg, object userState)
        {
            // Creates the callback once and caches it.
            if (this.VipUpLevelTipOperationCompleted == null)
            {
                this.VipUpLevelTipOperationCompleted = new SendOrPostCallback(this.OnVipUpLevelTipOperationCompleted);
            }
            // Starts the call in the background with the same five-element argument order.
            base.InvokeAsync("VipUpLevelTip", new object[] { sKey, vipNo, vipTypeNo, vipTypeName, errMsg }, this.VipUpLevelTipOperationCompleted, userState);
        }

        private void OnVipUpLevelTipOperationCompleted(object arg)
        {
            // Skips the event when nothing is attached.
            if (this.vipUpLevelTipCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Results holds four elements, so handlers index up to 3 for errMsg.
                this.vipUpLevelTipCompletedHandler(this, new VipUpLevelTipCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipUseReturnAmt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipUseReturnAmt(string sKey, string branchNo, string vipNo, double payAmt, string sheetNo, DateTime saleDate, ref string errMsg)
        {
            // saleDate is sent as a DateTime at position 5 and errMsg at position 6; payAmt is an
            // input only.
            object[] results = base.Invoke("VipUseReturnAmt", new object[] { sKey, branchNo, vipNo, payAmt, sheetNo, saleDate, errMsg });
            // Only errMsg comes back, at index 1.
            errMsg = (string) results[1];
            return (bool) results[0];
        }

        public void VipUseReturnAmtAsync(string sKey, string branchNo, string vipNo, double payAmt, string sheetNo, DateTime saleDate, string errMsg)
        {
            // Forwards with a null userState.
            this.VipUseReturnAmtAsync(sKey, branchNo, vipNo, payAmt, sheetNo, saleDate, errMsg, null);
        }

        public void VipUseReturnAmtAsync(string sKey, string branchNo, string vipNo, double payAmt, string sheetNo, DateTime saleDate, string errMsg, object userState)
        {
            // Caches the callback after its first creation.
            if (this.VipUseReturnAmtOperationCompleted == null)
            {
                this.VipUseReturnAmtOperationCompleted = new SendOrPostCallback(this.OnVipUseReturnAmtOperationCompleted);
            }
            // Starts the call in the background with the seven-element array in the blocking
            // order.
            base.InvokeAsync("VipUseReturnAmt", new object[] { sKey, branchNo, vipNo, payAmt, sheetNo, saleDate, errMsg }, this.VipUseReturnAmtOperationCompleted, userState);
        }

        private void OnVipUseReturnAmtOperationCompleted(object arg)
        {
            // Drops the completion when no handler is attached.
            if (this.vipUseReturnAmtCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Handlers get the bool at index 0 and errMsg at index 1.
                this.vipUseReturnAmtCompletedHandler(this, new VipUseReturnAmtCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipFullAmt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipFullAmt(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, ref double factAmt, ref string errMsg)
        {
            // fullAmt and giveAmt are inputs only, while factAmt is ref and is sent with its
            // current value before being overwritten from the reply.
            object[] results = base.Invoke("VipFullAmt", new object[] { sKey, branchNo, sUserId, vipNO, fullAmt, giveAmt, factAmt, errMsg });
            // Index 1 becomes the new factAmt and index 2 becomes errMsg.
            factAmt = (double) results[1];
            errMsg = (string) results[2];
            return (bool) results[0];
        }

        public void VipFullAmtAsync(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, double factAmt, string errMsg)
        {
            // Forwards with a null userState.
            this.VipFullAmtAsync(sKey, branchNo, sUserId, vipNO, fullAmt, giveAmt, factAmt, errMsg, null);
        }

        public void VipFullAmtAsync(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, double factAmt, string errMsg, object userState)
        {
            // Creates the callback once and reuses it.
            if (this.VipFullAmtOperationCompleted == null)
            {
                this.VipFullAmtOperationCompleted = new SendOrPostCallback(this.OnVipFullAmtOperationCompleted);
            }
            // Starts the call in the background; the factAmt returned by the service appears only
            // in the completed event.
            base.InvokeAsync("VipFullAmt", new object[] { sKey, branchNo, sUserId, vipNO, fullAmt, giveAmt, factAmt, errMsg }, this.VipFullAmtOperationCompleted, userState);
        }

        private void OnVipFullAmtOperationCompleted(object arg)
        {
            // Without a handler, nothing is raised.
            if (this.vipFullAmtCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Handlers read factAmt at index 1 and errMsg at index 2.
                this.vipFullAmtCompletedHandler(this, new VipFullAmtCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipFullAmtMemo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipFullAmtMemo(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, ref double factAmt, string operShow, ref string errMsg)
        {
            // Differs from VipFullAmt by the extra input operShow, placed after factAmt. Because
            // operShow is not ref, it does not shift the reply indexes.
            object[] results = base.Invoke("VipFullAmtMemo", new object[] { sKey, branchNo, sUserId, vipNO, fullAmt, giveAmt, factAmt, operShow, errMsg });
            // Index 1 is factAmt and index 2 is errMsg, the same as VipFullAmt despite the extra
            // argument.
            factAmt = (double) results[1];
            errMsg = (string) results[2];
            return (bool) results[0];
        }

        public void VipFullAmtMemoAsync(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, double factAmt, string operShow, string errMsg)
        {
            // Forwards with a null userState.
            this.VipFullAmtMemoAsync(sKey, branchNo, sUserId, vipNO, fullAmt, giveAmt, factAmt, operShow, errMsg, null);
        }

        public void VipFullAmtMemoAsync(string sKey, string branchNo, string sUserId, string vipNO, double fullAmt, double giveAmt, double factAmt, string operShow, string errMsg, object userState)
        {
            // Builds the callback only once.
            if (this.VipFullAmtMemoOperationCompleted == null)
            {
                this.VipFullAmtMemoOperationCompleted = new SendOrPostCallback(this.OnVipFullAmtMemoOperationCompleted);
            }
            // operShow must stay at position 7 of the array, matching the blocking form.
            base.InvokeAsync("VipFullAmtMemo", new object[] { sKey, branchNo, sUserId, vipNO, fullAmt, giveAmt, factAmt, operShow, errMsg }, this.VipFullAmtMemoOperationCompleted, userState);
        }

        private void OnVipFullAmtMemoOperationCompleted(object arg)
        {
            // Drops the completion when no handler is attached.
            if (this.vipFullAmtMemoCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Results has the same three-element layout as the blocking reply.
                this.vipFullAmtMemoCompletedHandler(this, new VipFullAmtMemoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipOrderPay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipOrderPay(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, string sMemo, double payAmt, ref string errMsg)
        {
            // Here payAmt comes after sMemo, unlike VipPaySheet, so the argument order has to be
            // kept separately for each operation.
            object[] results = base.Invoke("VipOrderPay", new object[] { sKey, branchNo, sheetNo, sUserId, vipNO, sMemo, payAmt, errMsg });
            // The only returned value besides the bool is errMsg, at index 1.
            errMsg = (string) results[1];
            return (bool) results[0];
        }

        public void VipOrderPayAsync(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, string sMemo, double payAmt, string errMsg)
        {
            // Forwards with a null userState.
            this.VipOrderPayAsync(sKey, branchNo, sheetNo, sUserId, vipNO, sMemo, payAmt, errMsg, null);
        }

        public void VipOrderPayAsync(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, string sMemo, double payAmt, string errMsg, object userState)
        {
            // Caches the callback after its first creation.
            if (this.VipOrderPayOperationCompleted == null)
            {
                this.VipOrderPayOperationCompleted = new SendOrPostCallback(this.OnVipOrderPayOperationCompleted);
            }
            // Starts the call in the background with the eight-element array in the blocking
            // order.
            base.InvokeAsync("VipOrderPay", new object[] { sKey, branchNo, sheetNo, sUserId, vipNO, sMemo, payAmt, errMsg }, this.VipOrderPayOperationCompleted, userState);
        }

        private void OnVipOrderPayOperationCompleted(object arg)
        {
            // Raises nothing when no handler is attached.
            if (this.vipOrderPayCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Handlers receive the bool at index 0 and errMsg at index 1.
                this.vipOrderPayCompletedHandler(this, new VipOrderPayCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/HelloWorld", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string HelloWorld(string str)
        {
            // With no ref parameters, the reply holds a single element, the string returned by the
            // service.
            object[] results = base.Invoke("HelloWorld", new object[] { str });
            // The string cast passes a null element through as null.
            return (string) results[0];
        }

        public void HelloWorldAsync(string str)
        {
            // Forwards with a null userState.
            this.HelloWorldAsync(str, null);
        }

        public void HelloWorldAsync(string str, object userState)
        {
            // Creates the callback once.
            if (this.HelloWorldOperationCompleted == null)
            {
                this.HelloWorldOperationCompleted = new SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            // Sends the single argument in the background.
            base.InvokeAsync("HelloWorld", new object[] { str }, this.HelloWorldOperationCompleted, userState);
        }

        private void OnHelloWorldOperationCompleted(object arg)
        {
            // Drops the completion when no handler is attached.
            if (this.helloWorldCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Results has one element, the returned string at index 0.
                this.helloWorldCompletedHandler(this, new HelloWorldCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/TestSoap", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool TestSoap(string str, ref string resultData, ref string errMsg)
        {
            // str is an input only; resultData and errMsg are ref and travel both ways.
            object[] results = base.Invoke("TestSoap", new object[] { str, resultData, errMsg });
            // Index 1 is resultData and index 2 is errMsg.
            resultData = (string) results[1];
            errMsg = (string) results[2];
            return (bool) results[0];
        }

        public void TestSoapAsync(string str, string resultData, string errMsg)
        {
            // Forwards with a null userState.
            this.TestSoapAsync(str, resultData, errMsg, null);
        }

        public void TestSoapAsync(string str, string resultData, string errMsg, object userState)
        {
            // Caches the callback on first use.
            if (this.TestSoapOperationCompleted == null)
            {
                this.TestSoapOperationCompleted = new SendOrPostCallback(this.OnTestSoapOperationCompleted);
            }
            // Starts the call in the background with the three values in blocking order.
            base.InvokeAsync("TestSoap", new object[] { str, resultData, errMsg }, this.TestSoapOperationCompleted, userState);
        }

        private void OnTestSoapOperationCompleted(object arg)
        {
            // Skips the event when no handler is attached.
            if (this.testSoapCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Handlers read resultData at index 1 and errMsg at index 2.
                this.testSoapCompletedHandler(this, new TestSoapCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }

        [SoapDocumentMethod("http://tempuri.org/VipPaySheet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool VipPaySheet(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, double payAmt, string sMemo, DateTime saleDate, ref string errMsg)
        {
            // payAmt sits at position 5, before sMemo and saleDate; errMsg is the only ref
            // parameter and is sent last.
            object[] results = base.Invoke("VipPaySheet", new object[] { sKey, branchNo, sheetNo, sUserId, vipNO, payAmt, sMemo, saleDate, errMsg });
            // The reply has two elements, the bool and errMsg.
            errMsg = (string) results[1];
            return (bool) results[0];
        }

        public void VipPaySheetAsync(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, double payAmt, string sMemo, DateTime saleDate, string errMsg)
        {
            // Forwards with a null userState.
            this.VipPaySheetAsync(sKey, branchNo, sheetNo, sUserId, vipNO, payAmt, sMemo, saleDate, errMsg, null);
        }

        public void VipPaySheetAsync(string sKey, string branchNo, string sheetNo, string sUserId, string vipNO, double payAmt, string sMemo, DateTime saleDate, string errMsg, object userState)
        {
            // Creates the callback once and keeps it for later calls.
            if (this.VipPaySheetOperationCompleted == null)
            {
                this.VipPaySheetOperationCompleted = new SendOrPostCallback(this.OnVipPaySheetOperationCompleted);
            }
            // Starts the call in the background; the array order must match the blocking form
            // exactly.
            base.InvokeAsync("VipPaySheet", new object[] { sKey, branchNo, sheetNo, sUserId, vipNO, payAmt, sMemo, saleDate, errMsg }, this.VipPaySheetOperationCompleted, userState);
        }

        private void OnVipPaySheetOperationCompleted(object arg)
        {
            // Without an attached handler, the completion and any error it carries are discarded.
            if (this.vipPaySheetCompletedHandler != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // Results carries the bool at index 0 and errMsg at index 1, and Error must be
                // checked before reading them.
                this.vipPaySheetCompletedHandler(this, new VipPaySheetCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
    }
}
