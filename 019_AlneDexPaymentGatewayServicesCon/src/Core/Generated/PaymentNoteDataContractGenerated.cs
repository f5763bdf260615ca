namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Core")]
    [System.SerializableAttribute()]
    public class PaymentNoteDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private long _receiverAccountId;
        
        private long _payingAccountId;
        
        private decimal _value;
        
        private string _reference;
        
        private string _issuerReference;
        
        private System.Nullable<System.DateTime> _expirationDate;
        
        private string _callbackURL;
        
        private string _cancelCallbackURL;
        
        private string _paymentUser;
        
        private System.Nullable<System.DateTime> _paymentDate;
        
        private AlneDex.PaymentGateway.Services.Contracts.Userdata.UserPaymentDataCUDListDataContract _usedPaymentMethods;
        
        private System.Nullable<long> _paymentChannelId;
        
        private PaymentItemCUDListDataContract _paymentSummary;
        
        private global::Fenlalio.CommonLibrary.SOA.AggregationListDataContract _proofDocumentIds;
        
        private PaymentNoteStatusDataContract _status;
        
        private string _responsibleUserCode;
        
        private string _responsibleCompanyCode;

        private long _id;

        private string _currencyCode;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long ReceiverAccountId {
            get {
                return this._receiverAccountId;
            }
            set {
                this._receiverAccountId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long PayingAccountId {
            get {
                return this._payingAccountId;
            }
            set {
                this._payingAccountId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Reference {
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string IssuerReference {
            get {
                return this._issuerReference;
            }
            set {
                this._issuerReference = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this._expirationDate;
            }
            set {
                this._expirationDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CallbackURL {
            get {
                return this._callbackURL;
            }
            set {
                this._callbackURL = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CancelCallbackURL {
            get {
                return this._cancelCallbackURL;
            }
            set {
                this._cancelCallbackURL = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string PaymentUser {
            get {
                return this._paymentUser;
            }
            set {
                this._paymentUser = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> PaymentDate {
            get {
                return this._paymentDate;
            }
            set {
                this._paymentDate = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public AlneDex.PaymentGateway.Services.Contracts.Userdata.UserPaymentDataCUDListDataContract UsedPaymentMethods {
            get {
                return this._usedPaymentMethods;
            }
            set {
                this._usedPaymentMethods = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> PaymentChannelId {
            get {
                return this._paymentChannelId;
            }
            set {
                this._paymentChannelId = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PaymentItemCUDListDataContract PaymentSummary {
            get {
                return this._paymentSummary;
            }
            set {
                this._paymentSummary = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public global::Fenlalio.CommonLibrary.SOA.AggregationListDataContract ProofDocumentIds {
            get {
                return this._proofDocumentIds;
            }
            set {
                this._proofDocumentIds = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PaymentNoteStatusDataContract Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ResponsibleUserCode {
            get {
                return this._responsibleUserCode;
            }
            set {
                this._responsibleUserCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ResponsibleCompanyCode {
            get {
                return this._responsibleCompanyCode;
            }
            set {
                this._responsibleCompanyCode = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                this._currencyCode = value;
            }
        }
    }
}
