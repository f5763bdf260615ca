/*
 * Describes the filter, paging and ordering parameters for a search over received payment notes.
 * Every member is optional and every value-type filter is nullable, so an element the caller
 * leaves out arrives as null rather than as 0, false or a default date. The class in the Generated
 * namespace adds these members on top of MVCManSearchQueryParametersDataContractBase. The empty
 * subclass publishes them under the contract name ReceivedPaymentNotesSearchQueryParameters, and
 * ReceivedPaymentNotesSearchRequestMessage carries one instance of it as its body.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    /// <summary>
    /// No Order is set, so members are written in ordinal alphabetical order after any
    /// base-contract members. For example, EndIdx, ExpirationDateFrom and ExpirationDateTo come in
    /// that order, and later SecondStatus, StartIdx and then Status.
    /// </summary>
    [DataContract(Namespace = "http://www.alnedex.example/paymentgateway/Core")]
    [Serializable()]
    public class ReceivedPaymentNotesSearchQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase, IExtensibleDataObject
    {

        private string _reference;

        private string _issuerReference;

        private string _receiverAccountName;

        private string _payingAccountName;

        /// <summary>
        /// Nullable&lt;T&gt; accepts only value types, so PaymentNoteStatusDataContract is a struct
        /// or an enum. Null here means the element was absent or sent as nil, which is different
        /// from any status value.
        /// </summary>
        private Nullable<PaymentNoteStatusDataContract> _status;

        /// <summary>
        /// A second, independent status slot; nothing in this class relates it to Status or
        /// requires both to be set.
        /// </summary>
        private Nullable<PaymentNoteStatusDataContract> _secondStatus;

        /// <summary>
        /// ExpirationDateFrom and ExpirationDateTo, like ValueFrom and ValueTo, are stored exactly
        /// as given. Nothing in this class puts them in order or rejects a From that is later than
        /// its To.
        /// </summary>
        private Nullable<DateTime> _expirationDateFrom;

        private Nullable<DateTime> _expirationDateTo;

        /// <summary>
        /// Three states: true, false, or null when not supplied.
        /// </summary>
        private Nullable<bool> _proofOfPayment;

        private Nullable<decimal> _valueFrom;

        private Nullable<decimal> _valueTo;

        private string _code;

        private string _currency;

        /// <summary>
        /// StartIdx and EndIdx are plain nullable longs with no range check here, so negative
        /// values, or a start past the end, pass through unchanged.
        /// </summary>
        private Nullable<long> _startIdx;

        private Nullable<long> _endIdx;

        /// <summary>
        /// Also a nullable value type, so leaving OrderParam out gives null rather than the default
        /// of the enum or struct.
        /// </summary>
        private Nullable<ReceivedPaymentNotesSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// Kept out of [Serializable] formatter serialization; only the data-contract serializer
        /// fills it, through ExtensionData.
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
        
        [DataMember(IsRequired = false)]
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
        public Nullable<ReceivedPaymentNotesSearchOrderParamDataContract> OrderParam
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
        /// Holds incoming elements that this contract does not declare, so they are written back on
        /// the next serialization. It is not a DataMember.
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
    /// Sets the public contract name. The inherited members keep their own names and namespace.
    /// </summary>
    [DataContract(Name="ReceivedPaymentNotesSearchQueryParameters",Namespace = "http://www.alnedex.example/paymentgateway/Core")]
    [Serializable()]
    public class ReceivedPaymentNotesSearchQueryParametersDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.ReceivedPaymentNotesSearchQueryParametersDataContractGenerated
    {
        /// <summary>
        /// Only chains to the base. The data-contract serializer skips constructors when
        /// deserializing, so setup here would not run for incoming requests.
        /// </summary>
        public ReceivedPaymentNotesSearchQueryParametersDataContract()
            : base()
        {
        }
    }
}
