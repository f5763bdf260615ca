/*
 * Generated response contract declaring no body parts; its only member is an extension-data slot
 * outside the message body.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallProvisioningSystemForDefaultMarketplaceServiceResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
		
		/// <summary>
		/// Empty public constructor, so callers can create the response with no request context,
		/// unlike requests whose parameterless one is protected.
		/// </summary>
		public CallProvisioningSystemForDefaultMarketplaceServiceResponseMessageGenerated()
		{
		}
	}
}
