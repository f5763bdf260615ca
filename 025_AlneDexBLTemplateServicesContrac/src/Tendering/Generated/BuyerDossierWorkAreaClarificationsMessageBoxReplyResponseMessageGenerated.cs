/*
 * Returns the outcome of a clarifications message box reply as one long MessageId body part,
 * alongside the IExtensibleDataObject extension data slot. MessageId reads 0 whenever the service
 * leaves it unset.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class BuyerDossierWorkAreaClarificationsMessageBoxReplyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		private long _messageId;
		
		[global::System.NonSerializedAttribute()]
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
				// Writes only when the value changes, so setting the current id again leaves the
				// object as it was.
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
