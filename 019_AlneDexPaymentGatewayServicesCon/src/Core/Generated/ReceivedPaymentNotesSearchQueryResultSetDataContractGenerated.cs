/*
 * Describes one row of a received payment notes search result: id, references, status, account
 * names, currency code, proof document count, expiration date and amount. Unlike the search
 * parameters, every DataMember is required and the value types are non-nullable. Each row must
 * therefore carry all ten elements, and its amounts, counts and dates are always concrete values.
 * The subclass in the Core namespace publishes the members under the contract name
 * ReceivedPaymentNotesSearchQueryResultSet, and the response message returns a
 * CustomListDataContract of it.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    [DataContract(Namespace = "http://www.alnedex.example/paymentgateway/Core")]
    [Serializable()]
    public class ReceivedPaymentNotesSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private long _id;

        private string _reference;

        private string _issuerReference;

        private PaymentNoteStatusDataContract _status;

        private string _receiverAccountName;

        private string _payingAccountName;

        private string _currencyCode;

        /// <summary>
        /// A count, not the list of ids that the update contract carries in ProofDocumentIds. As an
        /// int, it is 0 for a row where it was never set.
        /// </summary>
        private int _proofDocumentCount;

        /// <summary>
        /// Non-nullable, unlike ExpirationDate on the update contract, so a row built without a
        /// date is written as DateTime.MinValue.
        /// </summary>
        private DateTime _expirationDate;

        private decimal _value;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required, so deserializing a row throws when the Id element is absent. A string member
        /// sent as nil still counts as present and becomes null.
        /// </summary>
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
        
        [DataMember(IsRequired = true)]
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
        
        [DataMember(IsRequired = true)]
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
        
        [DataMember(IsRequired = true)]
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
        
        [DataMember(IsRequired = true)]
        public int ProofDocumentCount
        {
            get
            {
                return _proofDocumentCount;
            }
            set
            {
                _proofDocumentCount = value;
            }
        }
        
        [DataMember(IsRequired = true)]
        public DateTime ExpirationDate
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

        /// <summary>
        /// Receives row elements that this contract does not declare and writes them back on the
        /// next serialization.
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
    /// Publishes the row under the name ReceivedPaymentNotesSearchQueryResultSet in the shared
    /// contract namespace.
    /// </summary>
    [DataContract(Name="ReceivedPaymentNotesSearchQueryResultSet",Namespace = "http://www.alnedex.example/paymentgateway/Core")]
    [Serializable()]
    public class ReceivedPaymentNotesSearchQueryResultSetDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.ReceivedPaymentNotesSearchQueryResultSetDataContractGenerated
    {
        /// <summary>
        /// Only chains to the base; the data-contract serializer does not run it when it
        /// deserializes rows.
        /// </summary>
        public ReceivedPaymentNotesSearchQueryResultSetDataContract()
            : base()
        {
        }
    }
}
