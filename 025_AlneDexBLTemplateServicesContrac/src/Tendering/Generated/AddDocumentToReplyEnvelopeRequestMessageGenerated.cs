using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a request message for the service method AddDocumentToReplyEnvelope.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddDocumentToReplyEnvelopeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Value type, so it reads as zero when the sender omits it.
		/// </summary>
		private long _replyEnvelopeItemId;
		/// <summary>
		/// Full document contracts for the envelope item; may be null if unset.
		/// </summary>
		private CustomListDataContract<DocumentGroupDocumentDataContract> _documents;
		/// <summary>
		/// Null when not supplied; the service decides whether it is required.
		/// </summary>
		private string _mainDocumentUniqueIdentifier;
		/// <summary>
		/// Null when not supplied.
		/// </summary>
		private PlaceDocTypeDataContract _mainDocumentType;
		/// <summary>
		/// Both reply identifiers are optional strings here; the contract does not enforce which
		/// one is set.
		/// </summary>
		private string _replyUniqueIdentifier;
		private string _negotiationReplyUniqueIdentifier;
		/// <summary>
		/// Plain strings paired with owner types; their format is decided by the service.
		/// </summary>
		private string _ownersToAdd;
		private string _ownerTypesToAdd;

		/// <summary>
		/// Kept out of binary serialization; unknown members round-trip through ExtensionData.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;


		/// <summary>
		/// Generated in order to support serialization. Please use the constructor which has the IRequestCaller parameter.
		/// </summary>
		protected AddDocumentToReplyEnvelopeRequestMessageGenerated() : base()
		{
		}
		
		/// <summary>
		/// The recommended constructor to initialize a new instance of this class.
		/// </summary>
		/// <param name="reqCaller">The requesting entity.</param>
		public AddDocumentToReplyEnvelopeRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		/// <summary>
		/// Please use the basic constructor!
		/// </summary>
		public AddDocumentToReplyEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
				   
		/// <summary> Body member replyEnvelopeItemId </summary>
		[MessageBodyMember()]
		public long ReplyEnvelopeItemId
		{
			get { return _replyEnvelopeItemId; }
			set { _replyEnvelopeItemId = value; }
		}

		/// <summary> Body member documents </summary>
		[MessageBodyMember()]
		public CustomListDataContract<DocumentGroupDocumentDataContract> Documents
		{
			get { return _documents; }
			set { _documents = value; }
		}

		/// <summary> Body member mainDocumentUniqueIdentifier </summary>
		[MessageBodyMember()]
		public string MainDocumentUniqueIdentifier
		{
			get { return _mainDocumentUniqueIdentifier; }
			set { _mainDocumentUniqueIdentifier = value; }
		}

		/// <summary> Body member mainDocumentType </summary>
		[MessageBodyMember()]
		public PlaceDocTypeDataContract MainDocumentType
		{
			get { return _mainDocumentType; }
			set { _mainDocumentType = value; }
		}

		/// <summary> Body member replyUniqueIdentifier </summary>
		[MessageBodyMember()]
		public string ReplyUniqueIdentifier
		{
			get { return _replyUniqueIdentifier; }
			set { _replyUniqueIdentifier = value; }
		}

		/// <summary> Body member negotiationReplyUniqueIdentifier </summary>
		[MessageBodyMember()]
		public string NegotiationReplyUniqueIdentifier
		{
			get { return _negotiationReplyUniqueIdentifier; }
			set { _negotiationReplyUniqueIdentifier = value; }
		}

		/// <summary> Body member ownersToAdd </summary>
		[MessageBodyMember()]
		public string OwnersToAdd
		{
			get { return _ownersToAdd; }
			set { _ownersToAdd = value; }
		}

		/// <summary> Body member ownerTypesToAdd </summary>
		[MessageBodyMember()]
		public string OwnerTypesToAdd
		{
			get { return _ownerTypesToAdd; }
			set { _ownerTypesToAdd = value; }
		}

		/// <summary>
		/// Used to access extra data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
	}

}
