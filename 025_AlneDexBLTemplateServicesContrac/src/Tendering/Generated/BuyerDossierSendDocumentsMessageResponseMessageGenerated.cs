/*
 * Carries the reply to a send-documents request: one long MessageId body part on top of
 * ResponseMessageDataContract, plus the extension data slot that IExtensibleDataObject requires.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	
	/// <summary>
	/// With no constructor declared, C# supplies a public parameterless one that calls the base
	/// default constructor.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class BuyerDossierSendDocumentsMessageResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		private long _messageId;
		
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
				if ((this._messageId.Equals(value) != true))
				{
					this._messageId = value;
				}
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
