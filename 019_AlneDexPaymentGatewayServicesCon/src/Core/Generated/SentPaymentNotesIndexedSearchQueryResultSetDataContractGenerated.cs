/*
 * Describes one row of a sent payment notes indexed search result: id, references, status, account
 * names, currency code, proof document count, expiration date and amount. It has the same ten
 * members, types and required flags as the received-notes result row. Every DataMember is required
 * and the value types are non-nullable, so each row carries every element and its counts, dates
 * and amounts are concrete values. The subclass publishes it as
 * SentPaymentNotesIndexedSearchQueryResultSet, and the indexed search response returns a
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
    public class SentPaymentNotesIndexedSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {

        private long _id;

        private string _reference;

        private string _issuerReference;

        /// <summary>
        /// Non-nullable here, unlike the nullable status filters in the search parameters, so each
        /// row has a concrete status.
        /// </summary>
        private PaymentNoteStatusDataContract _status;

        private string _receiverAccountName;

        private string _payingAccountName;

        private string _currencyCode;

        /// <summary>
        /// A count, not a list of ids; it is 0 for a row where it was never set.
        /// </summary>
        private int _proofDocumentCount;

        /// <summary>
        /// A non-nullable DateTime, so a row without a date goes out as DateTime.MinValue.
        /// </summary>
        private DateTime _expirationDate;

        private decimal _value;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required, so a row missing the Id element fails to deserialize. String members sent as
        /// nil still count as present and become null.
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
        /// Captures row elements that this contract does not declare and writes them back on the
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
    /// Public name for the row in the shared contract namespace.
    /// </summary>
    [DataContract(Name="SentPaymentNotesIndexedSearchQueryResultSet",Namespace = "http://www.alnedex.example/paymentgateway/Core")]
    [Serializable()]
    public class SentPaymentNotesIndexedSearchQueryResultSetDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.SentPaymentNotesIndexedSearchQueryResultSetDataContractGenerated
    {
        /// <summary>
        /// Only chains to the base; it is not called when the serializer builds rows.
        /// </summary>
        public SentPaymentNotesIndexedSearchQueryResultSetDataContract()
            : base()
        {
        }
    }
}
