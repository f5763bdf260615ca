namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Core")]
    [System.SerializableAttribute()]
    public class PaymentNoteSearchQueryParametersDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _allWords2Search;
        
        private string _exactPhrase2Search;
        
        private string _oneOrMoreWords2Search;
        
        private string _wordsToExclude2Search;
        
        private string _reference;
        
        private string _issuerReference;
        
        private string _receiverAccountName;
        
        private string _payingAccountName;
        
        private System.Nullable<PaymentNoteStatusDataContract> _status;
        
        private System.Nullable<PaymentNoteStatusDataContract> _secondStatus;
        
        private System.Nullable<long> _startIdx;
        
        private System.Nullable<long> _endIdx;
        
        private System.Nullable<PaymentNoteSearchOrderParamDataContract> _orderParam;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AllWords2Search {
            get {
                return this._allWords2Search;
            }
            set {
                this._allWords2Search = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExactPhrase2Search {
            get {
                return this._exactPhrase2Search;
            }
            set {
                this._exactPhrase2Search = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OneOrMoreWords2Search {
            get {
                return this._oneOrMoreWords2Search;
            }
            set {
                this._oneOrMoreWords2Search = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string WordsToExclude2Search {
            get {
                return this._wordsToExclude2Search;
            }
            set {
                this._wordsToExclude2Search = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string IssuerReference {
            get {
                return this._issuerReference;
            }
            set {
                this._issuerReference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ReceiverAccountName {
            get {
                return this._receiverAccountName;
            }
            set {
                this._receiverAccountName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PayingAccountName {
            get {
                return this._payingAccountName;
            }
            set {
                this._payingAccountName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<PaymentNoteStatusDataContract> Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<PaymentNoteStatusDataContract> SecondStatus {
            get {
                return this._secondStatus;
            }
            set {
                this._secondStatus = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<PaymentNoteSearchOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
    }
}
