/*
 * Client side of SOAP calls for the VIP and stamp operations of the BWV9Service proxy. Each
 * operation has a blocking method that calls the inherited Invoke and unpacks the returned object
 * array. It also has a pair of Async overloads that pass the same argument array to InvokeAsync
 * and return at once. Each operation keeps one SendOrPostCallback field, created on first async
 * use. That callback's On...Completed method wraps the InvokeCompletedEventArgs in an
 * operation-specific args object and raises the matching handler field. In every reply array of
 * the blocking methods, element 0 is the return value and the later elements are the out and ref
 * values in declared order.
 */
namespace MILELOR.SvrMgr.SvrProxy.VipSvr {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BWV9Service {
        
        /// <remarks/>
        public void GetDataAsync(string aSQL, string sKey, object userState) {
            // The callback delegate is built only on the first async call and then kept in the
            // field, so later calls reuse the same instance instead of allocating a new one.
            if ((this.GetDataOperationCompleted == null)) {
                this.GetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOperationCompleted);
            }

            // Only aSQL and sKey travel in the request. userState comes back unchanged in the
            // completion args, which lets a caller with several GetData calls in flight tell the
            // replies apart.
            base.InvokeAsync("GetData", new object[] {aSQL,sKey}, this.GetDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once the async call has finished, posted through the SendOrPostCallback
        /// registered above. If no handler is attached to getDataCompletedHandler, the result and any error are dropped
        /// and nothing reports them.
        /// </summary>
        private void OnGetDataOperationCompleted(object arg) {
            if ((this.getDataCompletedHandler != null)) {
                // The cast holds because this method is only ever registered as the completion
                // callback passed to InvokeAsync, and that is the args type it receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded along with Results, so a failed or cancelled
                // call still reaches the handler and has to be checked there before the results
                // are read.
                this.getDataCompletedHandler(this, new GetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVipData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetVipData(string sSqlRow, string sqlData, string sKey, out string sMsg, out string sData) {
            // Invoke blocks until the reply arrives and finds the web method by the string name,
            // so the string must stay equal to this method's name. The array order must match the
            // parameter order, because the wrapped request is built by position.
            object[] results = this.Invoke("GetVipData", new object[] {
                        sSqlRow,
                        sqlData,
                        sKey});
            // The out values are never sent; they exist only in the reply. For example, a reply of
            // {0, "ok", "<rows>"} returns 0 and sets sMsg to "ok" and sData to "<rows>".
            sMsg = ((string)(results[1]));
            sData = ((string)(results[2]));
            // The return value is unboxed from element 0. A reply that holds no value there makes
            // the unboxing throw instead of returning 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipDataAsync(string sSqlRow, string sqlData, string sKey) {
            // This overload passes a null userState. The call still runs, but its completion
            // cannot be told apart from other GetVipData calls made the same way.
            this.GetVipDataAsync(sSqlRow, sqlData, sKey, null);
        }
        
        /// <remarks/>
        public void GetVipDataAsync(string sSqlRow, string sqlData, string sKey, object userState) {
            // The callback field is shared by every GetVipDataAsync call on this instance and is
            // created only once.
            if ((this.GetVipDataOperationCompleted == null)) {
                this.GetVipDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipDataOperationCompleted);
            }
            // The out parameters of the blocking form have no place here. sMsg and sData come back
            // only inside the Results array of the completion args, after the return value.
            this.InvokeAsync("GetVipData", new object[] {
                        sSqlRow,
                        sqlData,
                        sKey}, this.GetVipDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// The async machinery calls this once per GetVipDataAsync call, passing the
        /// InvokeCompletedEventArgs for that call.
        /// </summary>
        private void OnGetVipDataOperationCompleted(object arg) {
            // If no handler is attached to getVipDataCompletedHandler, the completed reply is dropped without notice.
            if ((this.getVipDataCompletedHandler != null)) {
                // The cast relies on this method being used only as the GetVipData completion
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed over, so its layout matches the blocking
                // method: index 0 is the int, then sMsg, then sData.
                this.getVipDataCompletedHandler(this, new GetVipDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipOtherToVipInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipOtherToVipInfo(string sKey, string sWhere, ref string vipData, ref string errMsg) {
            // Unlike GetVipData, the ref values vipData and errMsg are also sent with whatever the
            // caller holds, so the request carries four elements rather than two.
            object[] results = this.Invoke("VipOtherToVipInfo", new object[] {
                        sKey,
                        sWhere,
                        vipData,
                        errMsg});
            // Both ref strings are replaced from the reply whatever was sent. If the reply has no
            // value for one, the cast yields null and the caller's earlier string is lost.
            vipData = ((string)(results[1]));
            errMsg = ((string)(results[2]));
            // The bool in element 0 is the call's own success flag. Transport errors and SOAP
            // faults do not reach this line, because Invoke throws for them first.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipOtherToVipInfoAsync(string sKey, string sWhere, string vipData, string errMsg) {
            // Forwards with a null userState.
            this.VipOtherToVipInfoAsync(sKey, sWhere, vipData, errMsg, null);
        }
        
        /// <remarks/>
        public void VipOtherToVipInfoAsync(string sKey, string sWhere, string vipData, string errMsg, object userState) {
            // Created once per proxy instance and reused on later calls.
            if ((this.VipOtherToVipInfoOperationCompleted == null)) {
                this.VipOtherToVipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipOtherToVipInfoOperationCompleted);
            }
            // The ref parameters of the blocking form become plain inputs here. Their updated
            // values come back only through the completion args.
            this.InvokeAsync("VipOtherToVipInfo", new object[] {
                        sKey,
                        sWhere,
                        vipData,
                        errMsg}, this.VipOtherToVipInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the VipOtherToVipInfo call ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnVipOtherToVipInfoOperationCompleted(object arg) {
            // If no handler is attached to vipOtherToVipInfoCompletedHandler, the reply is dropped.
            if ((this.vipOtherToVipInfoCompletedHandler != null)) {
                // Safe only because this method is registered solely for VipOtherToVipInfo
                // completions.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the blocking layout: the bool first, then vipData and errMsg.
                this.vipOtherToVipInfoCompletedHandler(this, new VipOtherToVipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipOtherSearchData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipOtherSearchData(string sKey, string likeVip, string likeName, string likeTel, string likeBirth, string sWhere, ref string vipData, ref string errMsg) {
            // The four like values and sWhere are passed through as given, with no checks or
            // escaping here. Together with the two ref strings they make an eight-element request
            // in parameter order.
            object[] results = this.Invoke("VipOtherSearchData", new object[] {
                        sKey,
                        likeVip,
                        likeName,
                        likeTel,
                        likeBirth,
                        sWhere,
                        vipData,
                        errMsg});
            // Only the two ref strings come back. The four like values and sWhere are not returned
            // and stay as the caller passed them.
            vipData = ((string)(results[1]));
            errMsg = ((string)(results[2]));
            // A false result with a non-null errMsg is how the server reports a failure that is
            // not a SOAP fault.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipOtherSearchDataAsync(string sKey, string likeVip, string likeName, string likeTel, string likeBirth, string sWhere, string vipData, string errMsg) {
            // Forwards with a null userState.
            this.VipOtherSearchDataAsync(sKey, likeVip, likeName, likeTel, likeBirth, sWhere, vipData, errMsg, null);
        }
        
        /// <remarks/>
        public void VipOtherSearchDataAsync(string sKey, string likeVip, string likeName, string likeTel, string likeBirth, string sWhere, string vipData, string errMsg, object userState) {
            // The callback is created lazily and kept for later calls.
            if ((this.VipOtherSearchDataOperationCompleted == null)) {
                this.VipOtherSearchDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipOtherSearchDataOperationCompleted);
            }
            // The vipData and errMsg passed here are sent as inputs. Their new values arrive only
            // in the completion args.
            this.InvokeAsync("VipOtherSearchData", new object[] {
                        sKey,
                        likeVip,
                        likeName,
                        likeTel,
                        likeBirth,
                        sWhere,
                        vipData,
                        errMsg}, this.VipOtherSearchDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per completed VipOtherSearchData call.
        /// </summary>
        private void OnVipOtherSearchDataOperationCompleted(object arg) {
            // If no handler is attached to vipOtherSearchDataCompletedHandler, the search result is dropped.
            if ((this.vipOtherSearchDataCompletedHandler != null)) {
                // This cast is valid only because the method is registered solely as the
                // completion callback for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on, so the handler sees failures as well as
                // results.
                this.vipOtherSearchDataCompletedHandler(this, new VipOtherSearchDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVipInfoForDelphi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetVipInfoForDelphi(string sKey, string vipNo, ref string vipType, ref string isIntegral, ref string isSaving, ref string isDiscount, ref string phone, ref string spareAmt, ref string spareCash, ref string integral, ref string errMsg) {
            // Nine of the eleven arguments are ref values. Each one is sent as it stands and
            // overwritten from the reply, so the caller's inputs are replaced.
            object[] results = this.Invoke("GetVipInfoForDelphi", new object[] {
                        sKey,
                        vipNo,
                        vipType,
                        isIntegral,
                        isSaving,
                        isDiscount,
                        phone,
                        spareAmt,
                        spareCash,
                        integral,
                        errMsg});
            // Reply positions 1 to 9 map onto the nine ref parameters in the order they are
            // declared. For example, results[6] becomes spareAmt and results[9] becomes errMsg.
            // Moving a parameter without moving its index would put values into the wrong
            // variables.
            vipType = ((string)(results[1]));
            isIntegral = ((string)(results[2]));
            isSaving = ((string)(results[3]));
            isDiscount = ((string)(results[4]));
            phone = ((string)(results[5]));
            spareAmt = ((string)(results[6]));
            spareCash = ((string)(results[7]));
            integral = ((string)(results[8]));
            errMsg = ((string)(results[9]));
            // The bool comes from element 0, ahead of all nine ref values.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipInfoForDelphiAsync(string sKey, string vipNo, string vipType, string isIntegral, string isSaving, string isDiscount, string phone, string spareAmt, string spareCash, string integral, string errMsg) {
            // Forwards with a null userState.
            this.GetVipInfoForDelphiAsync(sKey, vipNo, vipType, isIntegral, isSaving, isDiscount, phone, spareAmt, spareCash, integral, errMsg, null);
        }
        
        /// <remarks/>
        public void GetVipInfoForDelphiAsync(string sKey, string vipNo, string vipType, string isIntegral, string isSaving, string isDiscount, string phone, string spareAmt, string spareCash, string integral, string errMsg, object userState) {
            // One callback instance is kept for all GetVipInfoForDelphiAsync calls.
            if ((this.GetVipInfoForDelphiOperationCompleted == null)) {
                this.GetVipInfoForDelphiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipInfoForDelphiOperationCompleted);
            }
            // All eleven values go out as inputs. The nine updated strings come back only inside
            // the completion args' Results, in the same order as the blocking form.
            this.InvokeAsync("GetVipInfoForDelphi", new object[] {
                        sKey,
                        vipNo,
                        vipType,
                        isIntegral,
                        isSaving,
                        isDiscount,
                        phone,
                        spareAmt,
                        spareCash,
                        integral,
                        errMsg}, this.GetVipInfoForDelphiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once for each GetVipInfoForDelphiAsync call when it finishes.
        /// </summary>
        private void OnGetVipInfoForDelphiOperationCompleted(object arg) {
            // If no handler is attached to getVipInfoForDelphiCompletedHandler, the reply is dropped.
            if ((this.getVipInfoForDelphiCompletedHandler != null)) {
                // The cast depends on this being the registered completion callback for
                // GetVipInfoForDelphi only.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The ten-element Results array, with the bool first and then the nine strings, is
                // handed on unchanged.
                this.getVipInfoForDelphiCompletedHandler(this, new GetVipInfoForDelphiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipSaleSheetForDelphi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipSaleSheetForDelphi(string sKey, string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1, string branch_no, string oper_id, string sheet_no, string vip_no, string sale_price, string sale_integral, string oper_date, ref string errMsg) {
            // Fifteen elements in parameter order. sale_price, sale_integral and oper_date are
            // strings, so nothing here formats or parses them and the caller decides their text
            // form.
            object[] results = this.Invoke("VipSaleSheetForDelphi", new object[] {
                        sKey,
                        flow_type,
                        flow_settle,
                        flow_response,
                        terminal_no,
                        shop_id,
                        other1,
                        branch_no,
                        oper_id,
                        sheet_no,
                        vip_no,
                        sale_price,
                        sale_integral,
                        oper_date,
                        errMsg});
            // Only errMsg comes back. None of the fourteen sale fields is returned or changed.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipSaleSheetForDelphiAsync(string sKey, string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1, string branch_no, string oper_id, string sheet_no, string vip_no, string sale_price, string sale_integral, string oper_date, string errMsg) {
            // Forwards with a null userState.
            this.VipSaleSheetForDelphiAsync(sKey, flow_type, flow_settle, flow_response, terminal_no, shop_id, other1, branch_no, oper_id, sheet_no, vip_no, sale_price, sale_integral, oper_date, errMsg, null);
        }
        
        /// <remarks/>
        public void VipSaleSheetForDelphiAsync(string sKey, string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1, string branch_no, string oper_id, string sheet_no, string vip_no, string sale_price, string sale_integral, string oper_date, string errMsg, object userState) {
            // Created on first use and reused afterwards.
            if ((this.VipSaleSheetForDelphiOperationCompleted == null)) {
                this.VipSaleSheetForDelphiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipSaleSheetForDelphiOperationCompleted);
            }
            // errMsg is sent as an input here too. The updated message is available only through
            // the completion args.
            this.InvokeAsync("VipSaleSheetForDelphi", new object[] {
                        sKey,
                        flow_type,
                        flow_settle,
                        flow_response,
                        terminal_no,
                        shop_id,
                        other1,
                        branch_no,
                        oper_id,
                        sheet_no,
                        vip_no,
                        sale_price,
                        sale_integral,
                        oper_date,
                        errMsg}, this.VipSaleSheetForDelphiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the VipSaleSheetForDelphi call ends.
        /// </summary>
        private void OnVipSaleSheetForDelphiOperationCompleted(object arg) {
            // If no handler is attached to vipSaleSheetForDelphiCompletedHandler, the outcome of the sale record is dropped.
            if ((this.vipSaleSheetForDelphiCompletedHandler != null)) {
                // This cast is valid only for completions of this operation, which is the only
                // place this callback is registered.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool and then errMsg, the same as the blocking form.
                this.vipSaleSheetForDelphiCompletedHandler(this, new VipSaleSheetForDelphiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VipCancelSheetForDelphi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VipCancelSheetForDelphi(string sKey, string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1, string branch_no, string oper_id, string sheet_no, string vip_no, string sale_integral, string vip_refund, string oper_date, ref string errMsg) {
            // Same shape as the sale call, except that sale_integral and vip_refund take the
            // places of sale_price and sale_integral. Swapping them would send each value under
            // the other's element name.
            object[] results = this.Invoke("VipCancelSheetForDelphi", new object[] {
                        sKey,
                        flow_type,
                        flow_settle,
                        flow_response,
                        terminal_no,
                        shop_id,
                        other1,
                        branch_no,
                        oper_id,
                        sheet_no,
                        vip_no,
                        sale_integral,
                        vip_refund,
                        oper_date,
                        errMsg});
            // Only errMsg is read back from the reply.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void VipCancelSheetForDelphiAsync(string sKey, string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1, string branch_no, string oper_id, string sheet_no, string vip_no, string sale_integral, string vip_refund, string oper_date, string errMsg) {
            // Forwards with a null userState.
            this.VipCancelSheetForDelphiAsync(sKey, flow_type, flow_settle, flow_response, terminal_no, shop_id, other1, branch_no, oper_id, sheet_no, vip_no, sale_integral, vip_refund, oper_date, errMsg, null);
        }
        
        /// <remarks/>
        public void VipCancelSheetForDelphiAsync(string sKey, string flow_type, string flow_settle, string flow_response, string terminal_no, string shop_id, string other1, string branch_no, string oper_id, string sheet_no, string vip_no, string sale_integral, string vip_refund, string oper_date, string errMsg, object userState) {
            // Lazily created and reused.
            if ((this.VipCancelSheetForDelphiOperationCompleted == null)) {
                this.VipCancelSheetForDelphiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVipCancelSheetForDelphiOperationCompleted);
            }
            // The fifteen values go out as inputs. The refreshed errMsg arrives in the completion
            // args.
            this.InvokeAsync("VipCancelSheetForDelphi", new object[] {
                        sKey,
                        flow_type,
                        flow_settle,
                        flow_response,
                        terminal_no,
                        shop_id,
                        other1,
                        branch_no,
                        oper_id,
                        sheet_no,
                        vip_no,
                        sale_integral,
                        vip_refund,
                        oper_date,
                        errMsg}, this.VipCancelSheetForDelphiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per VipCancelSheetForDelphi call.
        /// </summary>
        private void OnVipCancelSheetForDelphiOperationCompleted(object arg) {
            // If no handler is attached to vipCancelSheetForDelphiCompletedHandler, the outcome of the cancel record is dropped.
            if ((this.vipCancelSheetForDelphiCompletedHandler != null)) {
                // This cast holds only because the method is registered for this operation alone.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded, so a failed cancel still reaches the handler.
                this.vipCancelSheetForDelphiCompletedHandler(this, new VipCancelSheetForDelphiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddVipInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddVipInfo(string sKey, string sCardId, string sCardType, double dViptax, string sOperId, string sIsSaving, double dSpareCash, string sIsIntegral, double dVipIntegral, double dVipSave, string sPublishBranch, ref string errMsg) {
            // dViptax, dSpareCash, dVipIntegral and dVipSave are doubles, so the serializer writes
            // them as numbers. The other amounts in this file go out as strings.
            object[] results = this.Invoke("AddVipInfo", new object[] {
                        sKey,
                        sCardId,
                        sCardType,
                        dViptax,
                        sOperId,
                        sIsSaving,
                        dSpareCash,
                        sIsIntegral,
                        dVipIntegral,
                        dVipSave,
                        sPublishBranch,
                        errMsg});
            // Of the twelve inputs, only errMsg is replaced from the reply.
            errMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddVipInfoAsync(string sKey, string sCardId, string sCardType, double dViptax, string sOperId, string sIsSaving, double dSpareCash, string sIsIntegral, double dVipIntegral, double dVipSave, string sPublishBranch, string errMsg) {
            // Forwards with a null userState.
            this.AddVipInfoAsync(sKey, sCardId, sCardType, dViptax, sOperId, sIsSaving, dSpareCash, sIsIntegral, dVipIntegral, dVipSave, sPublishBranch, errMsg, null);
        }
        
        /// <remarks/>
        public void AddVipInfoAsync(string sKey, string sCardId, string sCardType, double dViptax, string sOperId, string sIsSaving, double dSpareCash, string sIsIntegral, double dVipIntegral, double dVipSave, string sPublishBranch, string errMsg, object userState) {
            // The callback is created once and kept for reuse.
            if ((this.AddVipInfoOperationCompleted == null)) {
                this.AddVipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddVipInfoOperationCompleted);
            }
            // The doubles are sent the same way as in the blocking form, and errMsg is sent as an
            // input.
            this.InvokeAsync("AddVipInfo", new object[] {
                        sKey,
                        sCardId,
                        sCardType,
                        dViptax,
                        sOperId,
                        sIsSaving,
                        dSpareCash,
                        sIsIntegral,
                        dVipIntegral,
                        dVipSave,
                        sPublishBranch,
                        errMsg}, this.AddVipInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an AddVipInfo call finishes.
        /// </summary>
        private void OnAddVipInfoOperationCompleted(object arg) {
            // If no handler is attached to addVipInfoCompletedHandler, the result of the enrolment call is dropped.
            if ((this.addVipInfoCompletedHandler != null)) {
                // The cast relies on this method being the registered completion callback for
                // AddVipInfo only.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the bool and then errMsg.
                this.addVipInfoCompletedHandler(this, new AddVipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStampFromNo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetStampFromNo(string sKey, string sNo, ref string sData, ref string sErr) {
            // Looks up by a single key, sNo. GetStampFromWhere below has the same shape but takes
            // a sWhere string instead.
            object[] results = this.Invoke("GetStampFromNo", new object[] {
                        sKey,
                        sNo,
                        sData,
                        sErr});
            // sData and sErr are both overwritten from the reply, even when the caller passed
            // values in.
            sData = ((string)(results[1]));
            sErr = ((string)(results[2]));
            // The bool from element 0 tells whether the lookup succeeded. Faults are raised by
            // Invoke before this line.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetStampFromNoAsync(string sKey, string sNo, string sData, string sErr) {
            // Forwards with a null userState.
            this.GetStampFromNoAsync(sKey, sNo, sData, sErr, null);
        }
        
        /// <remarks/>
        public void GetStampFromNoAsync(string sKey, string sNo, string sData, string sErr, object userState) {
            // Created on first use and shared by later calls.
            if ((this.GetStampFromNoOperationCompleted == null)) {
                this.GetStampFromNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStampFromNoOperationCompleted);
            }
            // sData and sErr go out as inputs. Their new values come back only in the completion
            // args.
            this.InvokeAsync("GetStampFromNo", new object[] {
                        sKey,
                        sNo,
                        sData,
                        sErr}, this.GetStampFromNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per completed GetStampFromNo call.
        /// </summary>
        private void OnGetStampFromNoOperationCompleted(object arg) {
            // If no handler is attached to getStampFromNoCompletedHandler, the lookup result is dropped.
            if ((this.getStampFromNoCompletedHandler != null)) {
                // This cast is valid only for this operation's completions.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the order bool, sData, sErr.
                this.getStampFromNoCompletedHandler(this, new GetStampFromNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStampFromWhere", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetStampFromWhere(string sKey, string sWhere, ref string sData, ref string sErr) {
            // sWhere is passed through as given, with no checks here, in the second position where
            // GetStampFromNo sends sNo.
            object[] results = this.Invoke("GetStampFromWhere", new object[] {
                        sKey,
                        sWhere,
                        sData,
                        sErr});
            // Both ref strings are replaced from the reply.
            sData = ((string)(results[1]));
            sErr = ((string)(results[2]));
            // Unboxed from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetStampFromWhereAsync(string sKey, string sWhere, string sData, string sErr) {
            // Forwards with a null userState.
            this.GetStampFromWhereAsync(sKey, sWhere, sData, sErr, null);
        }
        
        /// <remarks/>
        public void GetStampFromWhereAsync(string sKey, string sWhere, string sData, string sErr, object userState) {
            // Lazily created and reused.
            if ((this.GetStampFromWhereOperationCompleted == null)) {
                this.GetStampFromWhereOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStampFromWhereOperationCompleted);
            }
            // The updated sData and sErr reach the caller only through the completion args.
            this.InvokeAsync("GetStampFromWhere", new object[] {
                        sKey,
                        sWhere,
                        sData,
                        sErr}, this.GetStampFromWhereOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per GetStampFromWhere call.
        /// </summary>
        private void OnGetStampFromWhereOperationCompleted(object arg) {
            // If no handler is attached to getStampFromWhereCompletedHandler, the lookup result is dropped.
            if ((this.getStampFromWhereCompletedHandler != null)) {
                // The cast depends on this being registered only for GetStampFromWhere.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failures and cancellation are forwarded along with the results.
                this.getStampFromWhereCompletedHandler(this, new GetStampFromWhereCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateStampPub", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateStampPub(string sKey, string sNo, string sCardStatus, string sPubBranch, string dtPubDate, string sOperid, ref string sErr) {
            // dtPubDate is a string, so the caller chooses the date format. Nothing here converts
            // it.
            object[] results = this.Invoke("UpdateStampPub", new object[] {
                        sKey,
                        sNo,
                        sCardStatus,
                        sPubBranch,
                        dtPubDate,
                        sOperid,
                        sErr});
            // sErr is the only value returned besides the bool.
            sErr = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateStampPubAsync(string sKey, string sNo, string sCardStatus, string sPubBranch, string dtPubDate, string sOperid, string sErr) {
            // Forwards with a null userState.
            this.UpdateStampPubAsync(sKey, sNo, sCardStatus, sPubBranch, dtPubDate, sOperid, sErr, null);
        }
        
        /// <remarks/>
        public void UpdateStampPubAsync(string sKey, string sNo, string sCardStatus, string sPubBranch, string dtPubDate, string sOperid, string sErr, object userState) {
            // Created once and reused.
            if ((this.UpdateStampPubOperationCompleted == null)) {
                this.UpdateStampPubOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateStampPubOperationCompleted);
            }
            // sErr is sent as an input. Its updated value comes back in the completion args.
            this.InvokeAsync("UpdateStampPub", new object[] {
                        sKey,
                        sNo,
                        sCardStatus,
                        sPubBranch,
                        dtPubDate,
                        sOperid,
                        sErr}, this.UpdateStampPubOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an UpdateStampPub call ends.
        /// </summary>
        private void OnUpdateStampPubOperationCompleted(object arg) {
            // If no handler is attached to updateStampPubCompletedHandler, the result of the update is dropped.
            if ((this.updateStampPubCompletedHandler != null)) {
                // This cast is valid only because the method is registered for this operation
                // alone.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the bool and then sErr.
                this.updateStampPubCompletedHandler(this, new UpdateStampPubCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateStampSale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateStampSale(string sKey, string sNo, string sSaleNo, string dtSaleDate, string sMemo, string sCardStatus, ref string sErr) {
            // Seven elements in parameter order. sCardStatus comes sixth here but third in
            // UpdateStampPub, so each array has to follow its own method's parameter list.
            object[] results = this.Invoke("UpdateStampSale", new object[] {
                        sKey,
                        sNo,
                        sSaleNo,
                        dtSaleDate,
                        sMemo,
                        sCardStatus,
                        sErr});
            // Only sErr is read back.
            sErr = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateStampSaleAsync(string sKey, string sNo, string sSaleNo, string dtSaleDate, string sMemo, string sCardStatus, string sErr) {
            // Forwards with a null userState.
            this.UpdateStampSaleAsync(sKey, sNo, sSaleNo, dtSaleDate, sMemo, sCardStatus, sErr, null);
        }
        
        /// <remarks/>
        public void UpdateStampSaleAsync(string sKey, string sNo, string sSaleNo, string dtSaleDate, string sMemo, string sCardStatus, string sErr, object userState) {
            // Lazily created and kept.
            if ((this.UpdateStampSaleOperationCompleted == null)) {
                this.UpdateStampSaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateStampSaleOperationCompleted);
            }
            // The completion args carry the bool and the refreshed sErr.
            this.InvokeAsync("UpdateStampSale", new object[] {
                        sKey,
                        sNo,
                        sSaleNo,
                        dtSaleDate,
                        sMemo,
                        sCardStatus,
                        sErr}, this.UpdateStampSaleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per UpdateStampSale call.
        /// </summary>
        private void OnUpdateStampSaleOperationCompleted(object arg) {
            // If no handler is attached to updateStampSaleCompletedHandler, the result of the update is dropped.
            if ((this.updateStampSaleCompletedHandler != null)) {
                // The cast relies on this being the callback for UpdateStampSale only.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded, so the handler must check them.
                this.updateStampSaleCompletedHandler(this, new UpdateStampSaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateStampCancel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateStampCancel(string sKey, string sNo, string sOperid, string sCancelDate, string sBranch, ref string sErr) {
            // Six elements. sCancelDate is a string, passed without conversion.
            object[] results = this.Invoke("UpdateStampCancel", new object[] {
                        sKey,
                        sNo,
                        sOperid,
                        sCancelDate,
                        sBranch,
                        sErr});
            // sErr is replaced from the reply.
            sErr = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateStampCancelAsync(string sKey, string sNo, string sOperid, string sCancelDate, string sBranch, string sErr) {
            // Forwards with a null userState.
            this.UpdateStampCancelAsync(sKey, sNo, sOperid, sCancelDate, sBranch, sErr, null);
        }
        
        /// <remarks/>
        public void UpdateStampCancelAsync(string sKey, string sNo, string sOperid, string sCancelDate, string sBranch, string sErr, object userState) {
            // Created on first use and reused.
            if ((this.UpdateStampCancelOperationCompleted == null)) {
                this.UpdateStampCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateStampCancelOperationCompleted);
            }
            // sErr is sent as an input. The server's message comes back only through the
            // completion args.
            this.InvokeAsync("UpdateStampCancel", new object[] {
                        sKey,
                        sNo,
                        sOperid,
                        sCancelDate,
                        sBranch,
                        sErr}, this.UpdateStampCancelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an UpdateStampCancel call finishes.
        /// </summary>
        private void OnUpdateStampCancelOperationCompleted(object arg) {
            // If no handler is attached to updateStampCancelCompletedHandler, the result of the cancellation is dropped.
            if ((this.updateStampCancelCompletedHandler != null)) {
                // The cast is valid only because this method is registered solely for
                // UpdateStampCancel.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the blocking layout: the bool first, then sErr.
                this.updateStampCancelCompletedHandler(this, new UpdateStampCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
}
