/*
 * Carries the filters, ordering and range values for a sent payment notes search as a WCF data
 * contract. It is the base of SentPaymentNotesSearchQueryParametersDataContract, which is what a
 * search request message holds in its QueryParameters body member. The DataContractSerializer
 * writes each DataMember property. Elements arriving from a peer that match no member are kept in
 * ExtensionData, so a round trip does not drop them. Every property reads and writes its backing
 * field directly, with no checks.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated{
	/// <summary>
	/// Advanced query parameters for payment note searches
	/// </summary>
	[DataContractAttribute(Namespace="http://www.alnedex.pt/paymentgateway/Core")]
	[Serializable()]
	public class SentPaymentNotesSearchQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject{
		/// <summary>
		/// The four text fields hold free-text search terms. They stay null until set, and nothing
		/// here trims or validates them.
		/// </summary>
		private string _allWords2Search;
		private string _exactPhrase2Search;
		private string _oneOrMoreWords2Search;
		private string _wordsToExclude2Search;
		private string _reference;
		private string _issuerReference;
		private string _receiverAccountName;
		private string _payingAccountName;
		private string _currency;
		/// <summary>
		/// Status and SecondStatus are nullable, so leaving one unset is distinct from asking for
		/// the enum's value 0.
		/// </summary>
		private PaymentNoteStatusDataContract? _status;
		private PaymentNoteStatusDataContract? _secondStatus;
		private bool? _proofOfPayment;
		/// <summary>
		/// Range bounds are independent nullable values stored unchanged, so for example ValueFrom
		/// 100 with ValueTo 50 reaches the receiver exactly as given.
		/// </summary>
		private DateTime? _expirationDateFrom;
		private DateTime? _expirationDateTo;
		private decimal? _valueFrom;
		private decimal? _valueTo;
		private string _code;
		private long? _startIdx;
		private long? _endIdx;
		private SentPaymentNotesSearchOrderParamDataContract? _orderParam;
		/// <summary>
		/// NonSerialized keeps this field out of binary serialization driven by the [Serializable]
		/// attribute. The DataContractSerializer reaches it only through the ExtensionData
		/// property.
		/// </summary>
		[NonSerializedAttribute()]
    	private ExtensionDataObject _extensionDataField;
		[DataMemberAttribute(IsRequired=false)]
		public string AllWords2Search
		{
			get
			{
				return this._allWords2Search;
			}
			set
			{
				this._allWords2Search = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public string ExactPhrase2Search
		{
			get
			{
				return this._exactPhrase2Search;
			}
			set
			{
				this._exactPhrase2Search = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public string OneOrMoreWords2Search
		{
			get
			{
				return this._oneOrMoreWords2Search;
			}
			set
			{
				this._oneOrMoreWords2Search = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public string WordsToExclude2Search
		{
			get
			{
				return this._wordsToExclude2Search;
			}
			set
			{
				this._wordsToExclude2Search = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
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
		[DataMemberAttribute(IsRequired=false)]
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
		[DataMemberAttribute(IsRequired=false)]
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
		[DataMemberAttribute(IsRequired=false)]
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
		[DataMemberAttribute(IsRequired=false)]
		public string Currency
		{
			get
			{
				return this._currency;
			}
			set
			{
				this._currency = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public PaymentNoteStatusDataContract? Status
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
		[DataMemberAttribute(IsRequired=false)]
		public PaymentNoteStatusDataContract? SecondStatus
		{
			get
			{
				return this._secondStatus;
			}
			set
			{
				this._secondStatus = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public bool? ProofOfPayment
		{
			get
			{
				return this._proofOfPayment;
			}
			set
			{
				this._proofOfPayment = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public DateTime? ExpirationDateFrom
		{
			get
			{
				return this._expirationDateFrom;
			}
			set
			{
				this._expirationDateFrom = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public DateTime? ExpirationDateTo
		{
			get
			{
				return this._expirationDateTo;
			}
			set
			{
				this._expirationDateTo = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public decimal? ValueFrom
		{
			get
			{
				return this._valueFrom;
			}
			set
			{
				this._valueFrom = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public decimal? ValueTo
		{
			get
			{
				return this._valueTo;
			}
			set
			{
				this._valueTo = value;
			}
		}
		/// <summary>
		/// Code is the only member marked IsRequired=true, so deserializing a payload without a
		/// Code element fails. Every other filter may be absent and then stays null.
		/// </summary>
		[DataMemberAttribute(IsRequired=true)]
		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}
		/// <summary>
		/// StartIdx and EndIdx are optional longs passed through as given, and no relation between
		/// them is enforced here.
		/// </summary>
		[DataMemberAttribute(IsRequired=false)]
		public long? StartIdx
		{
			get
			{
				return this._startIdx;
			}
			set
			{
				this._startIdx = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public long? EndIdx
		{
			get
			{
				return this._endIdx;
			}
			set
			{
				this._endIdx = value;
			}
		}
		[DataMemberAttribute(IsRequired=false)]
		public SentPaymentNotesSearchOrderParamDataContract? OrderParam
		{
			get
			{
				return this._orderParam;
			}
			set
			{
				this._orderParam = value;
			}
		}
		/// <summary>
		/// Implements IExtensibleDataObject: the serializer stores elements it cannot map to a
		/// member and writes them back when the object is serialized again.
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
