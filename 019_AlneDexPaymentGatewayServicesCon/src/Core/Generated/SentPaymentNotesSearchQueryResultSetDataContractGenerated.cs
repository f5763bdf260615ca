/*
 * Holds one row of a sent payment notes search result as a WCF data contract. It is the base of
 * SentPaymentNotesSearchQueryResultSetDataContract, which the search response carries in its
 * QueryResult list. Unlike the query parameters, every member is marked required and most are
 * non-nullable value types. A payload missing any element therefore fails deserialization rather
 * than producing default values.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated{
	[DataContractAttribute(Namespace="http://www.alnedex.pt/paymentgateway/Core")]
	[Serializable()]
	public class SentPaymentNotesSearchQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject{
		/// <summary>
		/// Id is a long value type, so an unset row goes out as 0 rather than being omitted.
		/// </summary>
		private long _id;
		private string _reference;
		private string _issuerReference;
		private PaymentNoteStatusDataContract _status;
		private string _receiverAccountName;
		private string _payingAccountName;
		private string _currencyCode;
		/// <summary>
		/// Non-nullable, so a row built without setting it reports 0. The query side filters on the
		/// nullable bool ProofOfPayment instead.
		/// </summary>
		private int _proofDocumentCount;
		/// <summary>
		/// DateTime and decimal default to DateTime.MinValue and 0 when a row is built without
		/// setting them, and those values are what gets serialized.
		/// </summary>
		private DateTime _expirationDate;
		private decimal _value;
		[NonSerializedAttribute()]
    	private ExtensionDataObject _extensionDataField;
		[DataMemberAttribute(IsRequired=true)]
		public long Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public string Reference
		{
			get
			{
				return this._reference;
			}
			set
			{
				this._reference = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public string IssuerReference
		{
			get
			{
				return this._issuerReference;
			}
			set
			{
				this._issuerReference = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public PaymentNoteStatusDataContract Status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public string ReceiverAccountName
		{
			get
			{
				return this._receiverAccountName;
			}
			set
			{
				this._receiverAccountName = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public string PayingAccountName
		{
			get
			{
				return this._payingAccountName;
			}
			set
			{
				this._payingAccountName = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public string CurrencyCode
		{
			get
			{
				return this._currencyCode;
			}
			set
			{
				this._currencyCode = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public int ProofDocumentCount
		{
			get
			{
				return this._proofDocumentCount;
			}
			set
			{
				this._proofDocumentCount = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public DateTime ExpirationDate
		{
			get
			{
				return this._expirationDate;
			}
			set
			{
				this._expirationDate = value;
			}
		}
		[DataMemberAttribute(IsRequired=true)]
		public decimal Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
		/// <summary>
		/// Incoming elements that match no member are kept here and re-emitted on the next
		/// serialization.
		/// </summary>
		public ExtensionDataObject ExtensionData{
		    get
		    {
		        return this._extensionDataField;
		    }
		    set
		    {
		        this._extensionDataField = value;
		    }
		}
	}
}
