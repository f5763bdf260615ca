/*
 * Generated response contract whose only body part is a shopping cart; an extension-data slot sits
 * beside it but is not marked as a body member.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.Catalogs;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallAddOfferToShoppingCartInProviderMarketplaceResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Null until a service sets it; the setter accepts null without checks.
		/// </summary>
		private ShoppingCartDataContract _shoppingCart;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		[MessageBodyMember()]
		public ShoppingCartDataContract ShoppingCart
		{
			get
			{
				return _shoppingCart;
			}
			set
			{
				_shoppingCart = value;
			}
		}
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
		/// Public parameterless constructor, unlike the request types, so a response can be created
		/// with no caller context.
		/// </summary>
		public CallAddOfferToShoppingCartInProviderMarketplaceResponseMessageGenerated()
		{
		}
	}
}
