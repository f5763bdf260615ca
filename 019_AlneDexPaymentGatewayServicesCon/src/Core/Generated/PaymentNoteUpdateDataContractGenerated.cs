/*
 * Defines the wire shape of a payment note update: account ids, amount, references, dates,
 * callback URLs, payment lists, status, responsible codes, id, currency and a version number. The
 * class in the Generated namespace holds every field and property, and the empty subclass in the
 * Core namespace gives the contract its public name, PaymentNoteUpdate, in the same contract
 * namespace. Each property reads and writes its private field with no checks, so any validation
 * has to happen wherever the contract is consumed. Incoming elements that the contract does not
 * declare are kept through IExtensibleDataObject and written back when the object is serialized
 * again.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Userdata;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    /// <summary>
    /// No Name is set here, so this class's own contract name comes from its class name, and the
    /// subclass below supplies the public one. No DataMember sets an Order, so the
    /// DataContractSerializer writes members in ordinal alphabetical order after any members of the
    /// base contract. For example, CallbackURL comes before CancelCallbackURL because 'l' sorts
    /// before 'n'.
    /// </summary>
    [DataContract(Namespace = "http://www.alnedex.example/paymentgateway/Core")]
    [Serializable()]
    public class PaymentNoteUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private long _receiverAccountId;

        private long _payingAccountId;

        /// <summary>
        /// A decimal keeps the amount exact. Because it is a required member it is always written,
        /// so an unset note goes out with 0 rather than leaving the element out.
        /// </summary>
        private decimal _value;

        private string _reference;

        private string _issuerReference;

        /// <summary>
        /// Nullable, so a missing ExpirationDate element deserializes as null instead of
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _expirationDate;

        private string _callbackURL;

        private string _cancelCallbackURL;

        private string _paymentUser;

        private Nullable<DateTime> _paymentDate;

        private UserPaymentDataCUDListDataContract _usedPaymentMethods;

        private Nullable<long> _paymentChannelId;

        private PaymentItemCUDListDataContract _paymentSummary;

        private AggregationListDataContract _proofDocumentIds;

        private PaymentNoteStatusDataContract _status;

        private string _responsibleUserCode;

        private string _responsibleCompanyCode;

        private long _id;

        private string _currencyCode;

        private int _versionNumber;

        /// <summary>
        /// Excluded from [Serializable] formatter serialization, so the store of undeclared
        /// elements is filled and replayed only by the data-contract serializer through
        /// ExtensionData.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired = true makes deserialization throw when the element is missing. It checks
        /// only that the element is present, so for string and list members an explicit nil element
        /// still passes and the property ends up null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long ReceiverAccountId
        {
            get
            {
                return _receiverAccountId;
            }
            set
            {
                _receiverAccountId = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public long PayingAccountId
        {
            get
            {
                return _payingAccountId;
            }
            set
            {
                _payingAccountId = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public decimal Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public string Reference
        {
            get
            {
                return _reference;
            }
            set
            {
                _reference = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public string IssuerReference
        {
            get
            {
                return _issuerReference;
            }
            set
            {
                _issuerReference = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<DateTime> ExpirationDate
        {
            get
            {
                return _expirationDate;
            }
            set
            {
                _expirationDate = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public string CallbackURL
        {
            get
            {
                return _callbackURL;
            }
            set
            {
                _callbackURL = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public string CancelCallbackURL
        {
            get
            {
                return _cancelCallbackURL;
            }
            set
            {
                _cancelCallbackURL = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public string PaymentUser
        {
            get
            {
                return _paymentUser;
            }
            set
            {
                _paymentUser = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<DateTime> PaymentDate
        {
            get
            {
                return _paymentDate;
            }
            set
            {
                _paymentDate = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public UserPaymentDataCUDListDataContract UsedPaymentMethods
        {
            get
            {
                return _usedPaymentMethods;
            }
            set
            {
                _usedPaymentMethods = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<long> PaymentChannelId
        {
            get
            {
                return _paymentChannelId;
            }
            set
            {
                _paymentChannelId = value;
            }
        }
        
        /// <summary>
        /// Required like the core members, but as a reference type it can still arrive as nil,
        /// which leaves PaymentSummary null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public PaymentItemCUDListDataContract PaymentSummary
        {
            get
            {
                return _paymentSummary;
            }
            set
            {
                _paymentSummary = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public AggregationListDataContract ProofDocumentIds
        {
            get
            {
                return _proofDocumentIds;
            }
            set
            {
                _proofDocumentIds = value;
            }
        }
        
        /// <summary>
        /// Non-nullable here, while the search filters use the nullable form, so an update always
        /// carries a status value. A caller that never sets it sends the type's default.
        /// </summary>
        [DataMember(IsRequired = true)]
        public PaymentNoteStatusDataContract Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public string ResponsibleUserCode
        {
            get
            {
                return _responsibleUserCode;
            }
            set
            {
                _responsibleUserCode = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public string ResponsibleCompanyCode
        {
            get
            {
                return _responsibleCompanyCode;
            }
            set
            {
                _responsibleCompanyCode = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            set
            {
                _currencyCode = value;
            }
        }
        
        /// <summary>
        /// Required, and written even when it is 0. No member of this class increments or compares
        /// it.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }
        
        /// <summary>
        /// The data-contract serializer fills this with elements the contract does not declare and
        /// writes them back unchanged on the next serialization. It is not a DataMember itself.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}



namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// Gives the contract its wire name, PaymentNoteUpdate. The inherited members keep their own
    /// names, so renaming a property changes the element name that callers must send.
    /// </summary>
    [DataContract(Name="PaymentNoteUpdate",Namespace = "http://www.alnedex.example/paymentgateway/Core")]
    [Serializable()]
    public class PaymentNoteUpdateDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.PaymentNoteUpdateDataContractGenerated
    {
        /// <summary>
        /// Only chains to the base. The data-contract serializer does not call constructors when
        /// deserializing, so setup placed here would not run for incoming data.
        /// </summary>
        public PaymentNoteUpdateDataContract()
            : base()
        {
        }
    }
}
