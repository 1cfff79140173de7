namespace Fenvelia.App.Win.MikroService.Core.Firmbox {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string version;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool isOnlySelf;
        
        public loginRequest() {
        }
        
        public loginRequest(string userName, string password, string version, bool isOnlySelf) {
            this.userName = userName;
            this.password = password;
            this.version = version;
            this.isOnlySelf = isOnlySelf;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string loginResult;
        
        public loginResponse() {
        }
        
        public loginResponse(string loginResult) {
            this.loginResult = loginResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        public logoutRequest() {
        }
        
        public logoutRequest(string sessionId) {
            this.sessionId = sessionId;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutResponse {
        public logoutResponse() {
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserPacketInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string taxIdentificationField;
        
        private string branchIdField;
        
        private System.DateTime firstDateField;
        
        private System.DateTime lastDateField;
        
        private int incomingCountField;
        
        private int submittedCountField;
        
        private int incorrectCountField;
        
        private int eArchiveCountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TaxIdentification {
            get {
                return this.taxIdentificationField;
            }
            set {
                this.taxIdentificationField = value;
                this.RaisePropertyChanged("TaxIdentification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BranchId {
            get {
                return this.branchIdField;
            }
            set {
                this.branchIdField = value;
                this.RaisePropertyChanged("BranchId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime FirstDate {
            get {
                return this.firstDateField;
            }
            set {
                this.firstDateField = value;
                this.RaisePropertyChanged("FirstDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime LastDate {
            get {
                return this.lastDateField;
            }
            set {
                this.lastDateField = value;
                this.RaisePropertyChanged("LastDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int IncomingCount {
            get {
                return this.incomingCountField;
            }
            set {
                this.incomingCountField = value;
                this.RaisePropertyChanged("IncomingCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int SubmittedCount {
            get {
                return this.submittedCountField;
            }
            set {
                this.submittedCountField = value;
                this.RaisePropertyChanged("SubmittedCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int IncorrectCount {
            get {
                return this.incorrectCountField;
            }
            set {
                this.incorrectCountField = value;
                this.RaisePropertyChanged("IncorrectCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int EArchiveCount {
            get {
                return this.eArchiveCountField;
            }
            set {
                this.eArchiveCountField = value;
                this.RaisePropertyChanged("EArchiveCount");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentQueueState : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime issueDateField;
        
        private System.Nullable<System.Guid> accountIdField;
        
        private string queueIdField;
        
        private ConstantItem queueStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
                this.RaisePropertyChanged("IssueDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.Guid> AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
                this.RaisePropertyChanged("AccountId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string QueueId {
            get {
                return this.queueIdField;
            }
            set {
                this.queueIdField = value;
                this.RaisePropertyChanged("QueueId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ConstantItem QueueStatus {
            get {
                return this.queueStatusField;
            }
            set {
                this.queueStatusField = value;
                this.RaisePropertyChanged("QueueStatus");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ConstantItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private string descriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentQueuStateFilterDataInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> issueDateField;
        
        private string queueIdField;
        
        private string documentUUIDField;
        
        private string documentIdField;
        
        private string documentTransactionSerialField;
        
        private System.Nullable<int> documentTransactionNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
                this.RaisePropertyChanged("IssueDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string QueueId {
            get {
                return this.queueIdField;
            }
            set {
                this.queueIdField = value;
                this.RaisePropertyChanged("QueueId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DocumentUUID {
            get {
                return this.documentUUIDField;
            }
            set {
                this.documentUUIDField = value;
                this.RaisePropertyChanged("DocumentUUID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DocumentId {
            get {
                return this.documentIdField;
            }
            set {
                this.documentIdField = value;
                this.RaisePropertyChanged("DocumentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string DocumentTransactionSerial {
            get {
                return this.documentTransactionSerialField;
            }
            set {
                this.documentTransactionSerialField = value;
                this.RaisePropertyChanged("DocumentTransactionSerial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> DocumentTransactionNumber {
            get {
                return this.documentTransactionNumberField;
            }
            set {
                this.documentTransactionNumberField = value;
                this.RaisePropertyChanged("DocumentTransactionNumber");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
