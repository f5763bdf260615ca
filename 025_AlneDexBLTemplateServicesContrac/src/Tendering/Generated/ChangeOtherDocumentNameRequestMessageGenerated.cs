using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// This request identifies the attestation by id. The contract, modification and amendment
	/// identifiers are all optional strings.
	/// </summary>
	[MessageContract]
	public class ChangeOtherDocumentNameRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// A long that defaults to 0 when unset. Zero is the value seen when the sender leaves it
		/// out.
		/// </summary>
		private long _requestAttestationId;
		private string _documentName;
		private string _procurementContractUniqueIdentifier;
		/// <summary>
		/// A plain bool, so false is the value when the sender leaves it out. It cannot be told
		/// apart from an explicit false.
		/// </summary>
		private bool _isContractModification;
		private string _contractModificationUniqueIdentifier;
		private string _amendmentUniqueIdentifier;

		/// <summary>
		/// Unknown elements are held here so that a newer sender's fields survive the round trip.
		/// NonSerialized keeps the field out of binary serialization.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected for the serializer. Derived messages chain to it with the caller or
		/// request-info overloads.
		/// </summary>
		protected ChangeOtherDocumentNameRequestMessageGenerated() : base()
		{
		}
		
		public ChangeOtherDocumentNameRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public ChangeOtherDocumentNameRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		/// <summary>
		///  Unique identifier of the request; 
		///  Ultimately the id of the response; 
		/// </summary>
		[MessageBodyMember]
		public long RequestAttestationId
		{
			get { return _requestAttestationId; }
			set { _requestAttestationId = value; }
		}

		/// <summary>
		///  Name of the document; 
		/// </summary>
		[MessageBodyMember]
		public string DocumentName
		{
			get { return _documentName; }
			set { _documentName = value; }
		}

		/// <summary>
		///  Unique identifier of the Contract; 
		/// </summary>
		[MessageBodyMember]
		public string ProcurementContractUniqueIdentifier
		{
			get { return _procurementContractUniqueIdentifier; }
			set { _procurementContractUniqueIdentifier = value; }
		}

		/// <summary>
		///  Indicates whether attestation is related to a contract modification request; 
		/// </summary>
		[MessageBodyMember]
		public bool IsContractModification
		{
			get { return _isContractModification; }
			set { _isContractModification = value; }
		}

		/// <summary>
		///  Unique identifier of the ContractModification; 
		/// </summary>
		[MessageBodyMember]
		public string ContractModificationUniqueIdentifier
		{
			get { return _contractModificationUniqueIdentifier; }
			set { _contractModificationUniqueIdentifier = value; }
		}

		/// <summary>
		///  Unique identifier of the amendment containing the request; 
		/// </summary>
		[MessageBodyMember]
		public string AmendmentUniqueIdentifier
		{
			get { return _amendmentUniqueIdentifier; }
			set { _amendmentUniqueIdentifier = value; }
		}

		/// <summary>
		/// This is not a message body member. It holds unknown elements so they survive a round
		/// trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeOtherDocumentNameRequestMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
