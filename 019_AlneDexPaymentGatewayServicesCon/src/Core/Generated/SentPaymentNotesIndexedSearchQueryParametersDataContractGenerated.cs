/*
 * Describes the filter, paging and ordering parameters for an indexed search over sent payment
 * notes, on top of MVCManSearchQueryParametersDataContractBase. It has the same member names as
 * the received-notes parameters, but OrderParam has its own type and Code is required. A request
 * whose parameters leave out the Code element therefore fails to deserialize. Value-type filters
 * are nullable, so an absent element arrives as null instead of 0, false or a default date. The
 * empty subclass publishes the members as SentPaymentNotesIndexedSearchQueryParameters, and the
 * indexed search request message carries it as its body.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    /// <summary>
    /// No Order is set, so members go out in ordinal alphabetical order after any base-contract
    /// members. The declaration order, which differs from the received-notes parameters, does not
    /// change the element order: Code, Currency and EndIdx still follow one another.
    /// </summary>
    [DataContract(Namespace = "http://www.alnedex.example/paymentgateway/Core")]
    [Serializable()]
    public class SentPaymentNotesIndexedSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
    {

        private string _reference;

        private string _issuerReference;

        private string _receiverAccountName;

        private string _payingAccountName;

        private string _currency;

        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so the status type is a struct or an enum. Null
        /// means the element was absent or sent as nil.
        /// </summary>
        private Nullable<PaymentNoteStatusDataContract> _status;

        /// <summary>
        /// Independent of Status; nothing here links the two.
        /// </summary>
        private Nullable<PaymentNoteStatusDataContract> _secondStatus;

        private Nullable<bool> _proofOfPayment;

        /// <summary>
        /// The From and To pairs for dates and values are stored as given, with no check here that
        /// From comes before To.
        /// </summary>
        private Nullable<DateTime> _expirationDateFrom;

        private Nullable<DateTime> _expirationDateTo;

        private Nullable<decimal> _valueFrom;

        private Nullable<decimal> _valueTo;

        private string _code;

        /// <summary>
        /// StartIdx and EndIdx have no range check here, so negative or inverted indexes pass
        /// through.
        /// </summary>
        private Nullable<long> _startIdx;

        private Nullable<long> _endIdx;

        /// <summary>
        /// Uses its own order type, not the received-notes one. It is nullable, so leaving it out
        /// gives null.
        /// </summary>
        private Nullable<SentPaymentNotesIndexedSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// Kept out of [Serializable] formatter serialization; only the data-contract serializer
        /// fills it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = false)]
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
        
        [DataMember(IsRequired = false)]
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
        public string ReceiverAccountName
        {
            get
            {
                return _receiverAccountName;
            }
            set
            {
                _receiverAccountName = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public string PayingAccountName
        {
            get
            {
                return _payingAccountName;
            }
            set
            {
                _payingAccountName = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public string Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                _currency = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<PaymentNoteStatusDataContract> Status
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
        public Nullable<PaymentNoteStatusDataContract> SecondStatus
        {
            get
            {
                return _secondStatus;
            }
            set
            {
                _secondStatus = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<bool> ProofOfPayment
        {
            get
            {
                return _proofOfPayment;
            }
            set
            {
                _proofOfPayment = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<DateTime> ExpirationDateFrom
        {
            get
            {
                return _expirationDateFrom;
            }
            set
            {
                _expirationDateFrom = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<DateTime> ExpirationDateTo
        {
            get
            {
                return _expirationDateTo;
            }
            set
            {
                _expirationDateTo = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<decimal> ValueFrom
        {
            get
            {
                return _valueFrom;
            }
            set
            {
                _valueFrom = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<decimal> ValueTo
        {
            get
            {
                return _valueTo;
            }
            set
            {
                _valueTo = value;
            }
        }
        
        /// <summary>
        /// The only required member of this contract. A missing Code element throws during
        /// deserialization, but an explicit nil element counts as present and leaves Code null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<long> StartIdx
        {
            get
            {
                return _startIdx;
            }
            set
            {
                _startIdx = value;
            }
        }
        
        [DataMember(IsRequired = false)]
        public Nullable<long> EndIdx
        {
            get
            {
                return _endIdx;
            }
            set
            {
                _endIdx = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Nullable<SentPaymentNotesIndexedSearchOrderParamDataContract> OrderParam
        {
            get
            {
                return _orderParam;
            }
            set
            {
                _orderParam = value;
            }
        }

        /// <summary>
        /// Holds incoming elements that this contract does not declare and writes them back on the
        /// next serialization. It is not a DataMember.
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
    /// Sets the public contract name in the shared contract namespace.
    /// </summary>
    [DataContract(Name="SentPaymentNotesIndexedSearchQueryParameters",Namespace = "http://www.alnedex.example/paymentgateway/Core")]
    [Serializable()]
    public class SentPaymentNotesIndexedSearchQueryParametersDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.SentPaymentNotesIndexedSearchQueryParametersDataContractGenerated
    {
        /// <summary>
        /// Only chains to the base; the data-contract serializer skips it when deserializing.
        /// </summary>
        public SentPaymentNotesIndexedSearchQueryParametersDataContract()
            : base()
        {
        }
    }
}
