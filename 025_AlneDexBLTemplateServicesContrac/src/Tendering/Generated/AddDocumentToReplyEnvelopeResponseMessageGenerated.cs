using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a response message for the service method AddDocumentToReplyEnvelope.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddDocumentToReplyEnvelopeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Created envelope item documents; may be null if the service sets nothing.
		/// </summary>
		private CustomListDataContract<ReplyEnvelopeItemDocDataContract> _createdEnvelopeItemDocs;

		/// <summary>
		/// Kept out of binary serialization; ExtensionData keeps unknown members.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary> Body member createdEnvelopeItemDocs </summary>
		[MessageBodyMember()]
		public CustomListDataContract<ReplyEnvelopeItemDocDataContract> CreatedEnvelopeItemDocs
		{
			get { return _createdEnvelopeItemDocs; }
			set { _createdEnvelopeItemDocs = value; }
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
