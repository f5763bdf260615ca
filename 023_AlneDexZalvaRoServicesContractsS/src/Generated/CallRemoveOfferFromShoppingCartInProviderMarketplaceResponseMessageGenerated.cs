/*
 * Generated response contract whose only body part is a shopping cart, beside an extension-data
 * slot that is not in the body.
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
	public class CallRemoveOfferFromShoppingCartInProviderMarketplaceResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private ShoppingCartDataContract _shoppingCart;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		/// <summary>
		/// Plain field access; no copy is made when setting or getting the cart.
		/// </summary>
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
		/// Public, so the response can be created and then filled through ShoppingCart.
		/// </summary>
		public CallRemoveOfferFromShoppingCartInProviderMarketplaceResponseMessageGenerated()
		{
		}
	}
}
