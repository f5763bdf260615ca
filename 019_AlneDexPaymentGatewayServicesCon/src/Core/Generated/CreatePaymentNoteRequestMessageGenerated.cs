/*
 * Carries the body of a payment note creation request: a list of PaymentItemDataContract entries,
 * receiving and paying account references as strings, an amount with a currency code, an issuer
 * reference, an expiry time, two callback URLs and a flag, each behind a property marked as a
 * message body member. The constructors hand an IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract unchanged, with the parameterless one protected. The properties store
 * what they are given without checks, and value-type members keep their defaults when left unset.
 */
using global::AlneDex.PaymentGateway.Services.DataContracts;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [MessageContractAttribute()]
    public class CreatePaymentNoteRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
    
        /// <summary>
        /// Item entries travel inside a CustomListDataContract; the field is null until set.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentItemDataContract> _paymentSummary;
        
        private string _receiverAccountRef;
        
        private string _payingAccountRef;
        
        /// <summary>
        /// Defaults to 0 when unset, since a decimal field cannot be null; no sign or range check
        /// is made here.
        /// </summary>
        private decimal _value;
        
        private string _currencyCode;
        
        private string _issuerReference;
        
        /// <summary>
        /// Left unset, it is DateTime.MinValue, and the message still carries that value because a
        /// DateTime field cannot be null.
        /// </summary>
        private System.DateTime _expirationDate;
        
        private string _callbackURL;
        
        private string _cancelCallbackURL;
        
        /// <summary>
        /// False unless set; like Value and ExpirationDate, it always has a value to send.
        /// </summary>
        private bool _addReferenceToCallBack;

        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected; building a request elsewhere requires caller or request info through a public
        /// constructor.
        /// </summary>
        protected CreatePaymentNoteRequestMessageGenerated() : base() { }

        public CreatePaymentNoteRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreatePaymentNoteRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// Body element names default to the property names, so renaming a property changes the
        /// wire contract for this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentItemDataContract> PaymentSummary {
            get {
                return this._paymentSummary;
            }
            set {
                this._paymentSummary = value;
            }
        }
        
        /// <summary>
        /// Accounts are named here by string references, not by the Id values the adapter copies
        /// for payment notes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReceiverAccountRef {
            get {
                return this._receiverAccountRef;
            }
            set {
                this._receiverAccountRef = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PayingAccountRef {
            get {
                return this._payingAccountRef;
            }
            set {
                this._payingAccountRef = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public decimal Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                this._currencyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string IssuerReference {
            get {
                return this._issuerReference;
            }
            set {
                this._issuerReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.DateTime ExpirationDate {
            get {
                return this._expirationDate;
            }
            set {
                this._expirationDate = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CallbackURL {
            get {
                return this._callbackURL;
            }
            set {
                this._callbackURL = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CancelCallbackURL {
            get {
                return this._cancelCallbackURL;
            }
            set {
                this._cancelCallbackURL = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool AddReferenceToCallBack {
            get {
                return this._addReferenceToCallBack;
            }
            set {
                this._addReferenceToCallBack = value;
            }
        }

        /// <summary>
        /// Not a body member; it belongs to IExtensibleDataObject and is null until assigned.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
