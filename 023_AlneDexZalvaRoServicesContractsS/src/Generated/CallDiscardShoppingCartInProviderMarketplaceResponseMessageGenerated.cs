/*
 * Generated response contract carrying no body parts; only an extension-data slot, outside the
 * message body, is declared.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallDiscardShoppingCartInProviderMarketplaceResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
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
		/// Public parameterless constructor that does nothing beyond the implicit base call.
		/// </summary>
		public CallDiscardShoppingCartInProviderMarketplaceResponseMessageGenerated()
		{
		}
	}
}
