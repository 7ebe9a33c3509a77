namespace MILELOR.PosTransfer.BLL.PosService {
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BizResult", Namespace="http://schemas.datacontract.org/2004/07/MILELOR.SvrMgr.Model")]
    [System.SerializableAttribute()]
    public class BizResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sMsg2Field;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool bResult {
            get {
                return this.bResultField;
            }
            set {
                if ((this.bResultField.Equals(value) != true)) {
                    this.bResultField = value;
                    this.RaisePropertyChanged("bResult");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sMsg {
            get {
                return this.sMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.sMsgField, value) != true)) {
                    this.sMsgField = value;
                    this.RaisePropertyChanged("sMsg");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string sMsg2 {
            get {
                return this.sMsg2Field;
            }
            set {
                if ((object.ReferenceEquals(this.sMsg2Field, value) != true)) {
                    this.sMsg2Field = value;
                    this.RaisePropertyChanged("sMsg2");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = global::System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = global::System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
