/*
 * Sends named operations of a remote SOAP service over HTTP and turns each reply back into C#
 * values, as one part of a proxy class built on SoapHttpClientProtocol. Each operation has three
 * entry points on one path: a blocking method that calls Invoke and unpacks the reply array, a
 * short async overload that passes a null user state, and a full async overload that calls
 * InvokeAsync with a cached completion callback. Each callback field is created on the first async
 * call of its operation and then reused, and the private completion method it wraps passes the raw
 * InvokeCompletedEventArgs to the matching handler field as an operation-specific event-args
 * object. Every blocking method reads a bool success flag from index 0 of the reply, then the ref
 * parameters in declaration order, with errMsg as the last of them.
 */
namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class BWV9Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// When vipGetNoPayAmtCompletedHandler is null, the completed result is dropped without being read, so any error from
        /// the call is never surfaced.
        /// </summary>
        private void OnVipGetNoPayAmtOperationCompleted(object arg) {
            if ((this.vipGetNoPayAmtCompletedHandler != null)) {
                // The arg posted back by InvokeAsync is cast to InvokeCompletedEventArgs, and its
                // Results, Error, Cancelled and UserState are handed on unchanged, so a listener
                // must check Error and Cancelled itself before reading any result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vipGetNoPayAmtCompletedHandler(this, new VipGetNoPayAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipVipTypeRetuData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipVipTypeRetuData(string sKey, string vipType, double vipIntegral, ref string vipData, ref string errMsg) {
            // Invoke uses this string to find the calling proxy method by name, reads its
            // SoapDocumentMethod attribute to build the wrapped request, and blocks until the
            // reply comes back. The string must match the C# method name exactly. The array must
            // list values in the method's parameter order, because each position is serialized as
            // the parameter at that position. A SOAP fault arrives as a thrown SoapException, not
            // as a false return, so callers need both a try block and a check of the returned
            // flag.
            object[] results = this.Invoke("VipVipTypeRetuData", new object[] {
                        sKey,
                        vipType,
                        vipIntegral,
                        vipData,
                        errMsg});
            // The reply array holds the bool return first and then the ref values in declaration
            // order: vipData is at 1 and errMsg is at 2. If a ref parameter is added before
            // errMsg, errMsg's index shifts by one.
            vipData = ((string)(results[1]));
            errMsg = ((string)(results[2]));
            // The bool is unboxed last. If index 0 holds null, the unbox throws
            // NullReferenceException after vipData and errMsg have already been overwritten.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipVipTypeRetuDataAsync(string sKey, string vipType, double vipIntegral, string vipData, string errMsg) {
            // Passes null as the user state, so the completed event args for this call carry a
            // null UserState.
            this.VipVipTypeRetuDataAsync(sKey, vipType, vipIntegral, vipData, errMsg, null);
        }
        
        /// <remarks/>
        public void VipVipTypeRetuDataAsync(string sKey, string vipType, double vipIntegral, string vipData, string errMsg, object userState) {
            // The SendOrPostCallback is built on the first async call for this proxy instance and
            // stored in the field, so later calls reuse the same delegate instead of allocating a
            // new one each time.
            if ((this.VipVipTypeRetuDataOperationCompleted == null)) {
                this.VipVipTypeRetuDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipVipTypeRetuDataOperationCompleted);
            }
            // InvokeAsync returns at once. vipData and errMsg are passed by value here, so they
            // serve only as request inputs, and the service's updated values reach the caller only
            // through the completed event args. The completion is later posted to the callback
            // through the synchronization context captured when the call started.
            this.InvokeAsync("VipVipTypeRetuData", new object[] {
                        sKey,
                        vipType,
                        vipIntegral,
                        vipData,
                        errMsg}, this.VipVipTypeRetuDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished VipVipTypeRetuData async request, whether it succeeded, failed or
        /// was cancelled. If no handler is attached, the completion is ignored.
        /// </summary>
        private void OnVipVipTypeRetuDataOperationCompleted(object arg) {
            if ((this.vipVipTypeRetuDataCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, which has the same layout the
                // blocking method unpacks: the flag at 0, vipData at 1 and errMsg at 2.
                this.vipVipTypeRetuDataCompletedHandler(this, new VipVipTypeRetuDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralAddDec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipIntegralAddDec(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, ref string errMsg) {
            // Eight values are sent in parameter order, with errMsg last. Because errMsg is a ref
            // parameter, its incoming value is sent in the request as well as being read back from
            // the reply.
            object[] results = this.Invoke("VipIntegralAddDec", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        vipNo,
                        vipIntegral,
                        consAmt,
                        errMsg});
            // With errMsg as the only ref parameter, the reply has two entries: the flag at 0 and
            // errMsg at 1.
            errMsg = ((string)(results[1]));
            // The flag reports the service's own success result, while transport and SOAP faults
            // surface as exceptions from Invoke.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipIntegralAddDecAsync(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, string errMsg) {
            // Forwards with a null user state, so completions of overlapping VipIntegralAddDec
            // calls can only be told apart if the caller uses the overload that takes userState.
            this.VipIntegralAddDecAsync(sKey, branchNo, sUserid, sheetNo, vipNo, vipIntegral, consAmt, errMsg, null);
        }
        
        /// <remarks/>
        public void VipIntegralAddDecAsync(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, string errMsg, object userState) {
            if ((this.VipIntegralAddDecOperationCompleted == null)) {
                // Filled on first use and kept for the lifetime of the proxy instance, so every
                // async VipIntegralAddDec call shares this callback.
                this.VipIntegralAddDecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipIntegralAddDecOperationCompleted);
            }
            // The async request array must match the blocking call's array value for value and in
            // the same order, since both go through the same method metadata looked up by name.
            this.InvokeAsync("VipIntegralAddDec", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        vipNo,
                        vipIntegral,
                        consAmt,
                        errMsg}, this.VipIntegralAddDecOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured synchronization context after the VipIntegralAddDec request
        /// ends.
        /// </summary>
        private void OnVipIntegralAddDecOperationCompleted(object arg) {
            if ((this.vipIntegralAddDecCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array given to the typed args is null-free only on success, so the
                // handler should check Error before reading from it.
                this.vipIntegralAddDecCompletedHandler(this, new VipIntegralAddDecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralToRetuAmt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipIntegralToRetuAmt(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double retuAmt, ref string errMsg) {
            // vipIntegral and retuAmt are both sent as doubles in the order shown. Swapping them
            // in the array would send each value under the other's element, with no error raised.
            object[] results = this.Invoke("VipIntegralToRetuAmt", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        vipNo,
                        vipIntegral,
                        retuAmt,
                        errMsg});
            // The reply layout is the flag at 0 and errMsg at 1, the same as every method here
            // whose only ref parameter is errMsg.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipIntegralToRetuAmtAsync(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double retuAmt, string errMsg) {
            // Convenience overload that delegates with a null userState.
            this.VipIntegralToRetuAmtAsync(sKey, branchNo, sUserid, sheetNo, vipNo, vipIntegral, retuAmt, errMsg, null);
        }
        
        /// <remarks/>
        public void VipIntegralToRetuAmtAsync(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double retuAmt, string errMsg, object userState) {
            if ((this.VipIntegralToRetuAmtOperationCompleted == null)) {
                // Created once and cached, like the other completion callbacks, so it exists only
                // after the first async VipIntegralToRetuAmt call.
                this.VipIntegralToRetuAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipIntegralToRetuAmtOperationCompleted);
            }
            // Starts the request without blocking, and errMsg's value goes into the request only.
            // Any reply text is reached through the completed event args.
            this.InvokeAsync("VipIntegralToRetuAmt", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        vipNo,
                        vipIntegral,
                        retuAmt,
                        errMsg}, this.VipIntegralToRetuAmtOperationCompleted, userState);
        }
        
        private void OnVipIntegralToRetuAmtOperationCompleted(object arg) {
            if ((this.vipIntegralToRetuAmtCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args carry the flag at index 0 and errMsg at index 1 of Results.
                this.vipIntegralToRetuAmtCompletedHandler(this, new VipIntegralToRetuAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralToStamp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipIntegralToStamp(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, ref double finiIntegral, ref string errMsg) {
            // finiIntegral goes both ways. For example, calling with finiIntegral set to 0 sends 0
            // in the request, and after the call the variable holds whatever double the service
            // returned at results[1]. Nine values are sent in parameter order, with finiIntegral
            // before errMsg.
            object[] results = this.Invoke("VipIntegralToStamp", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        vipNo,
                        vipIntegral,
                        consAmt,
                        finiIntegral,
                        errMsg});
            // Unboxing to double needs an actual double at index 1, and a null there throws
            // NullReferenceException. Because finiIntegral is assigned first, a throw at this
            // point leaves both finiIntegral and errMsg unchanged.
            finiIntegral = ((double)(results[1]));
            // errMsg sits at 2 because finiIntegral takes index 1 ahead of it.
            errMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipIntegralToStampAsync(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, double finiIntegral, string errMsg) {
            // Forwards with a null userState. finiIntegral is passed by value, so the updated
            // amount is returned only inside the completed event args, at index 1 of Results.
            this.VipIntegralToStampAsync(sKey, branchNo, sUserid, sheetNo, vipNo, vipIntegral, consAmt, finiIntegral, errMsg, null);
        }
        
        /// <remarks/>
        public void VipIntegralToStampAsync(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double vipIntegral, double consAmt, double finiIntegral, string errMsg, object userState) {
            if ((this.VipIntegralToStampOperationCompleted == null)) {
                // Cached after the first async VipIntegralToStamp call and reused by later ones.
                this.VipIntegralToStampOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipIntegralToStampOperationCompleted);
            }
            // The array order must match the blocking call, with finiIntegral at position 7 and
            // errMsg at position 8.
            this.InvokeAsync("VipIntegralToStamp", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        vipNo,
                        vipIntegral,
                        consAmt,
                        finiIntegral,
                        errMsg}, this.VipIntegralToStampOperationCompleted, userState);
        }
        
        private void OnVipIntegralToStampOperationCompleted(object arg) {
            if ((this.vipIntegralToStampCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get a Results array laid out as the flag, finiIntegral and
                // errMsg.
                this.vipIntegralToStampCompletedHandler(this, new VipIntegralToStampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipIntegralGoTo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipIntegralGoTo(string sKey, string branchNo, string sUserid, string sheetNo, string oldVipNo, string newVipNo, double vipIntegral, ref string errMsg) {
            // oldVipNo and newVipNo are both strings, so swapping them here would still compile
            // and serialize. The service would then receive the old number under the new number's
            // element and the new number under the old one's.
            object[] results = this.Invoke("VipIntegralGoTo", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        oldVipNo,
                        newVipNo,
                        vipIntegral,
                        errMsg});
            // errMsg is the only ref value, so it comes back at index 1.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipIntegralGoToAsync(string sKey, string branchNo, string sUserid, string sheetNo, string oldVipNo, string newVipNo, double vipIntegral, string errMsg) {
            // Delegates with a null userState.
            this.VipIntegralGoToAsync(sKey, branchNo, sUserid, sheetNo, oldVipNo, newVipNo, vipIntegral, errMsg, null);
        }
        
        /// <remarks/>
        public void VipIntegralGoToAsync(string sKey, string branchNo, string sUserid, string sheetNo, string oldVipNo, string newVipNo, double vipIntegral, string errMsg, object userState) {
            if ((this.VipIntegralGoToOperationCompleted == null)) {
                // The callback is built once per proxy instance and reused by every async
                // VipIntegralGoTo call.
                this.VipIntegralGoToOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipIntegralGoToOperationCompleted);
            }
            // Non-blocking form of VipIntegralGoTo. Its value order must stay identical to the
            // synchronous array above.
            this.InvokeAsync("VipIntegralGoTo", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        oldVipNo,
                        newVipNo,
                        vipIntegral,
                        errMsg}, this.VipIntegralGoToOperationCompleted, userState);
        }
        
        private void OnVipIntegralGoToOperationCompleted(object arg) {
            if ((this.vipIntegralGoToCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completed invocation so the handler sees the flag at 0 and errMsg at 1
                // of Results.
                this.vipIntegralGoToCompletedHandler(this, new VipIntegralGoToCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipNoPaySale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipNoPaySale(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double payType, double payAmt, ref string errMsg) {
            // payType is declared double like payAmt, so it is serialized as a double element and
            // any fractional part is passed through unchanged.
            object[] results = this.Invoke("VipNoPaySale", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        vipNo,
                        payType,
                        payAmt,
                        errMsg});
            // The reply holds two entries: the flag at 0 and errMsg at 1.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipNoPaySaleAsync(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double payType, double payAmt, string errMsg) {
            // Delegates with a null userState.
            this.VipNoPaySaleAsync(sKey, branchNo, sUserid, sheetNo, vipNo, payType, payAmt, errMsg, null);
        }
        
        /// <remarks/>
        public void VipNoPaySaleAsync(string sKey, string branchNo, string sUserid, string sheetNo, string vipNo, double payType, double payAmt, string errMsg, object userState) {
            if ((this.VipNoPaySaleOperationCompleted == null)) {
                // The callback is created on the first async VipNoPaySale call and kept for reuse.
                this.VipNoPaySaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipNoPaySaleOperationCompleted);
            }
            // errMsg is sent by value as a request input only, and InvokeAsync returns before the
            // service replies.
            this.InvokeAsync("VipNoPaySale", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sheetNo,
                        vipNo,
                        payType,
                        payAmt,
                        errMsg}, this.VipNoPaySaleOperationCompleted, userState);
        }
        
        private void OnVipNoPaySaleOperationCompleted(object arg) {
            if ((this.vipNoPaySaleCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completed results through, with the flag at 0 and errMsg at 1.
                this.vipNoPaySaleCompletedHandler(this, new VipNoPaySaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipDeleteSaleSheet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipDeleteSaleSheet(string sKey, string branchNo, string sUserid, string sSheetNo, string vipNo, double payAmt, string sMemo, ref string errMsg) {
            // In the wrapped literal style, each request element is named after its C# parameter.
            // Renaming sSheetNo to sheetNo to match the other methods would change the XML the
            // service receives.
            object[] results = this.Invoke("VipDeleteSaleSheet", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sSheetNo,
                        vipNo,
                        payAmt,
                        sMemo,
                        errMsg});
            // errMsg is read from index 1, since errMsg is the only ref parameter.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipDeleteSaleSheetAsync(string sKey, string branchNo, string sUserid, string sSheetNo, string vipNo, double payAmt, string sMemo, string errMsg) {
            // Delegates with a null userState.
            this.VipDeleteSaleSheetAsync(sKey, branchNo, sUserid, sSheetNo, vipNo, payAmt, sMemo, errMsg, null);
        }
        
        /// <remarks/>
        public void VipDeleteSaleSheetAsync(string sKey, string branchNo, string sUserid, string sSheetNo, string vipNo, double payAmt, string sMemo, string errMsg, object userState) {
            if ((this.VipDeleteSaleSheetOperationCompleted == null)) {
                // The callback is built once and reused for every async VipDeleteSaleSheet call on
                // this instance.
                this.VipDeleteSaleSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipDeleteSaleSheetOperationCompleted);
            }
            // The parameter names in this overload do not set the XML element names. The names
            // come from the blocking method that Invoke looks up by the operation string.
            this.InvokeAsync("VipDeleteSaleSheet", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sSheetNo,
                        vipNo,
                        payAmt,
                        sMemo,
                        errMsg}, this.VipDeleteSaleSheetOperationCompleted, userState);
        }
        
        private void OnVipDeleteSaleSheetOperationCompleted(object arg) {
            if ((this.vipDeleteSaleSheetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the flag at 0 and errMsg at 1.
                this.vipDeleteSaleSheetCompletedHandler(this, new VipDeleteSaleSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipSaleRetSheet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipSaleRetSheet(string sKey, string branchNo, string sUserid, string sSheetNo, string vipNo, double sheetAmt, double payAmt, double vipIntegral, string sMemo, ref string errMsg) {
            // Ten values are sent in order. The three doubles, sheetAmt, payAmt and vipIntegral,
            // sit at positions 5 to 7, and reordering them would silently send each amount under
            // the wrong element.
            object[] results = this.Invoke("VipSaleRetSheet", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sSheetNo,
                        vipNo,
                        sheetAmt,
                        payAmt,
                        vipIntegral,
                        sMemo,
                        errMsg});
            // Although ten values are sent, only the flag and errMsg come back, at indexes 0 and
            // 1.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipSaleRetSheetAsync(string sKey, string branchNo, string sUserid, string sSheetNo, string vipNo, double sheetAmt, double payAmt, double vipIntegral, string sMemo, string errMsg) {
            // Delegates with a null userState.
            this.VipSaleRetSheetAsync(sKey, branchNo, sUserid, sSheetNo, vipNo, sheetAmt, payAmt, vipIntegral, sMemo, errMsg, null);
        }
        
        /// <remarks/>
        public void VipSaleRetSheetAsync(string sKey, string branchNo, string sUserid, string sSheetNo, string vipNo, double sheetAmt, double payAmt, double vipIntegral, string sMemo, string errMsg, object userState) {
            if ((this.VipSaleRetSheetOperationCompleted == null)) {
                // The callback is created once on the first async VipSaleRetSheet call.
                this.VipSaleRetSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipSaleRetSheetOperationCompleted);
            }
            // The async array must keep the same ten-value order as the blocking call.
            this.InvokeAsync("VipSaleRetSheet", new object[] {
                        sKey,
                        branchNo,
                        sUserid,
                        sSheetNo,
                        vipNo,
                        sheetAmt,
                        payAmt,
                        vipIntegral,
                        sMemo,
                        errMsg}, this.VipSaleRetSheetOperationCompleted, userState);
        }
        
        private void OnVipSaleRetSheetOperationCompleted(object arg) {
            if ((this.vipSaleRetSheetCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the flag at 0 and errMsg at 1.
                this.vipSaleRetSheetCompletedHandler(this, new VipSaleRetSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipSearchData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipSearchData(string sKey, string likeVip, string likeName, string likeTel, string likeBirth, ref string vipData, ref string errMsg) {
            // The four like filters are sent as plain strings in positions 1 to 4. vipData is then
            // sent with its current value, since it is a ref parameter, before errMsg.
            object[] results = this.Invoke("VipSearchData", new object[] {
                        sKey,
                        likeVip,
                        likeName,
                        likeTel,
                        likeBirth,
                        vipData,
                        errMsg});
            // vipData returns at index 1 and errMsg at index 2. The string casts keep any null the
            // reply holds, so callers should test vipData for null before parsing it.
            vipData = ((string)(results[1]));
            errMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipSearchDataAsync(string sKey, string likeVip, string likeName, string likeTel, string likeBirth, string vipData, string errMsg) {
            // Delegates with a null userState.
            this.VipSearchDataAsync(sKey, likeVip, likeName, likeTel, likeBirth, vipData, errMsg, null);
        }
        
        /// <remarks/>
        public void VipSearchDataAsync(string sKey, string likeVip, string likeName, string likeTel, string likeBirth, string vipData, string errMsg, object userState) {
            if ((this.VipSearchDataOperationCompleted == null)) {
                // The callback is built once and reused for every async VipSearchData call.
                this.VipSearchDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipSearchDataOperationCompleted);
            }
            // vipData and errMsg are sent by value, and the search output reaches the caller only
            // through the completed event args.
            this.InvokeAsync("VipSearchData", new object[] {
                        sKey,
                        likeVip,
                        likeName,
                        likeTel,
                        likeBirth,
                        vipData,
                        errMsg}, this.VipSearchDataOperationCompleted, userState);
        }
        
        private void OnVipSearchDataOperationCompleted(object arg) {
            if ((this.vipSearchDataCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the flag at 0, vipData at 1 and errMsg at 2, the same layout as the
                // blocking VipSearchData.
                this.vipSearchDataCompletedHandler(this, new VipSearchDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipModifyInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipModifyInfo(string sKey, string vipNo, string ModifyData, ref string errMsg) {
            // The request element for ModifyData takes its name from the parameter, with a capital
            // M. Renaming the parameter to modifyData would change the XML element name the
            // service receives.
            object[] results = this.Invoke("VipModifyInfo", new object[] {
                        sKey,
                        vipNo,
                        ModifyData,
                        errMsg});
            // errMsg is the only ref value, so it sits at index 1.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipModifyInfoAsync(string sKey, string vipNo, string ModifyData, string errMsg) {
            // Delegates with a null userState.
            this.VipModifyInfoAsync(sKey, vipNo, ModifyData, errMsg, null);
        }
        
        /// <remarks/>
        public void VipModifyInfoAsync(string sKey, string vipNo, string ModifyData, string errMsg, object userState) {
            if ((this.VipModifyInfoOperationCompleted == null)) {
                // The callback is created on first use and kept for later VipModifyInfo async
                // calls.
                this.VipModifyInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipModifyInfoOperationCompleted);
            }
            // Four values are sent in the same order as the blocking call.
            this.InvokeAsync("VipModifyInfo", new object[] {
                        sKey,
                        vipNo,
                        ModifyData,
                        errMsg}, this.VipModifyInfoOperationCompleted, userState);
        }
        
        private void OnVipModifyInfoOperationCompleted(object arg) {
            if ((this.vipModifyInfoCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vipModifyInfoCompletedHandler(this, new VipModifyInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipChangePass", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipChangePass(string sKey, string vipNo, string oldPass, string newPass, ref string errMsg) {
            // oldPass and newPass are both strings in adjacent positions, so swapping them here
            // would still compile but would send each value under the other's element.
            object[] results = this.Invoke("VipChangePass", new object[] {
                        sKey,
                        vipNo,
                        oldPass,
                        newPass,
                        errMsg});
            // The reply holds the flag at 0 and errMsg at 1.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void VipChangePassAsync(string sKey, string vipNo, string oldPass, string newPass, string errMsg) {
            // Delegates with a null userState.
            this.VipChangePassAsync(sKey, vipNo, oldPass, newPass, errMsg, null);
        }
        
        /// <remarks/>
        public void VipChangePassAsync(string sKey, string vipNo, string oldPass, string newPass, string errMsg, object userState) {
            if ((this.VipChangePassOperationCompleted == null)) {
                // The callback is built once per proxy instance for async VipChangePass calls.
                this.VipChangePassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipChangePassOperationCompleted);
            }
            // The async request array must mirror the blocking call's value order exactly.
            this.InvokeAsync("VipChangePass", new object[] {
                        sKey,
                        vipNo,
                        oldPass,
                        newPass,
                        errMsg}, this.VipChangePassOperationCompleted, userState);
        }
        
        private void OnVipChangePassOperationCompleted(object arg) {
            if ((this.vipChangePassCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.vipChangePassCompletedHandler(this, new VipChangePassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
           
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipGetConstAmt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipGetConstAmt(string sKey, string vipNo, ref double constAmt, ref string errMsg) {
            // constAmt is sent with its incoming value as well as returned, so passing 0 sends 0
            // and the variable is then replaced by the service's reply value.
            object[] results = this.Invoke("VipGetConstAmt", new object[] {
                        sKey,
                        vipNo,
                        constAmt,
                        errMsg});
            // Unboxing index 1 to double throws NullReferenceException if the reply holds null
            // there. constAmt is assigned before errMsg, so a throw at this point leaves errMsg
            // unchanged.
            constAmt = ((double)(results[1]));
            errMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void VipGetConstAmtAsync(string sKey, string vipNo, double constAmt, string errMsg) {
            // Delegates with a null userState.
            this.VipGetConstAmtAsync(sKey, vipNo, constAmt, errMsg, null);
        }

        /// <remarks/>
        public void VipGetConstAmtAsync(string sKey, string vipNo, double constAmt, string errMsg, object userState) {
            if ((this.VipGetConstAmtOperationCompleted == null)) {
                // The callback is created once and reused for every async VipGetConstAmt call.
                this.VipGetConstAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipGetConstAmtOperationCompleted);
            }
            // constAmt is sent by value, so the amount the service returns is found only at index
            // 1 of the completed event args' Results.
            this.InvokeAsync("VipGetConstAmt", new object[] {
                        sKey,
                        vipNo,
                        constAmt,
                        errMsg}, this.VipGetConstAmtOperationCompleted, userState);
        }
        
        private void OnVipGetConstAmtOperationCompleted(object arg) {
            if ((this.vipGetConstAmtCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the flag at 0, constAmt at 1 and errMsg at 2.
                this.vipGetConstAmtCompletedHandler(this, new VipGetConstAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipGetSpareCash", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipGetSpareCash(string sKey, string vipNo, ref double spareCash, ref string errMsg) {
            // Has the same shape as VipGetConstAmt: a ref double sent with its current value,
            // followed by errMsg, and only the operation name differs.
            object[] results = this.Invoke("VipGetSpareCash", new object[] {
                        sKey,
                        vipNo,
                        spareCash,
                        errMsg});
            // spareCash is read from index 1 and must be a boxed double. For example, a reply of
            // true, 12.5 and an empty string sets spareCash to 12.5 and errMsg to empty, and
            // returns true.
            spareCash = ((double)(results[1]));
            errMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void VipGetSpareCashAsync(string sKey, string vipNo, double spareCash, string errMsg) {
            // Delegates with a null userState.
            this.VipGetSpareCashAsync(sKey, vipNo, spareCash, errMsg, null);
        }

        /// <remarks/>
        public void VipGetSpareCashAsync(string sKey, string vipNo, double spareCash, string errMsg, object userState) {
            if ((this.VipGetSpareCashOperationCompleted == null)) {
                // The callback is created on the first async VipGetSpareCash call and cached.
                this.VipGetSpareCashOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipGetSpareCashOperationCompleted);
            }
            // spareCash and errMsg are request inputs only here, and their returned values reach
            // the caller through the completed event args.
            this.InvokeAsync("VipGetSpareCash", new object[] {
                        sKey,
                        vipNo,
                        spareCash,
                        errMsg}, this.VipGetSpareCashOperationCompleted, userState);
        }
        
        private void OnVipGetSpareCashOperationCompleted(object arg) {
            if ((this.vipGetSpareCashCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the flag at 0, spareCash at 1 and errMsg at 2, mirroring the
                // blocking method's unpacking.
                this.vipGetSpareCashCompletedHandler(this, new VipGetSpareCashCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }   
}
