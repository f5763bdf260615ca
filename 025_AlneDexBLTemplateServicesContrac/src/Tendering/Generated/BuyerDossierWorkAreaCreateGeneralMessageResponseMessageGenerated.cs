/*
 * Answers a create-general-message request with two body parts, a long MessageId and a Guid
 * MessageUniqueIdentifier, so the caller receives both identifiers in one reply.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class BuyerDossierWorkAreaCreateGeneralMessageResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		private long _messageId;
		
		private System.Guid _messageUniqueIdentifier;
		
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public long MessageId
		{
			get
			{
				return this._messageId;
			}
			set
			{
				// Unlike the long setters in the other messages here, this setter and the Guid
				// setter assign directly with no equality check; the result is the same.
				this._messageId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Guid MessageUniqueIdentifier
		{
			get
			{
				return this._messageUniqueIdentifier;
			}
			set
			{
				this._messageUniqueIdentifier = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
		{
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
