/*
 * Generated response contract whose one body part is the shopping cart, with an extension-data
 * slot that is not part of the body.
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
	public class CallPersistShoppingCartInProviderMarketplaceResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Null until assigned; getter and setter read and write this field directly.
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
		/// Public, so a response can be created empty and filled afterwards.
		/// </summary>
		public CallPersistShoppingCartInProviderMarketplaceResponseMessageGenerated()
		{
		}
	}
}
