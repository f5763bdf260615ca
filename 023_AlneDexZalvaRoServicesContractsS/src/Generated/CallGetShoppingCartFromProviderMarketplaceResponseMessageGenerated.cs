/*
 * Generated response contract returning a shopping cart and a list of billing query results as two
 * separate body parts, plus an extension-data slot. Both are plain references with unchecked
 * setters.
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
	public class CallGetShoppingCartFromProviderMarketplaceResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private ShoppingCartDataContract _shoppingCart;
		/// <summary>
		/// Null until set, and independent of the cart field; nothing here keeps the two
		/// consistent.
		/// </summary>
		private CustomListDataContract<GetOffersBillingItemsQueryResultSetDataContract> _billingItems;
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
		
		/// <summary>
		/// Alphabetical default ordering puts BillingItems before ShoppingCart in the body.
		/// </summary>
		[MessageBodyMember()]
		public CustomListDataContract<GetOffersBillingItemsQueryResultSetDataContract> BillingItems
		{
			get
			{
				return _billingItems;
			}
			set
			{
				_billingItems = value;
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
		
		public CallGetShoppingCartFromProviderMarketplaceResponseMessageGenerated()
		{
		}
	}
}
