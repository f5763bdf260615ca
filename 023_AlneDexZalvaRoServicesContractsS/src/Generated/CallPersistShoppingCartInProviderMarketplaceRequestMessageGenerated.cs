/*
 * Generated request contract sending a provider company code together with a whole shopping cart
 * as body parts, plus an extension-data slot. Setters store values without checks, so a null cart
 * is passed on as null.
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
	public class CallPersistShoppingCartInProviderMarketplaceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _providerCompanyCode;
		/// <summary>
		/// Holds the caller's cart reference; changes made to that object before sending show up in
		/// the message.
		/// </summary>
		private ShoppingCartDataContract _shoppingCart;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region CONSTRUCTORS
		/// <summary>
		/// Protected, so code outside the hierarchy must create the message through a caller or
		/// request info.
		/// </summary>
		protected CallPersistShoppingCartInProviderMarketplaceRequestMessageGenerated():base()
		{
		}
		
		public CallPersistShoppingCartInProviderMarketplaceRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{
		}
		
		public CallPersistShoppingCartInProviderMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
		{
		}
		
		#endregion
		[MessageBodyMember()]
		public string ProviderCompanyCode
		{
			get
			{
				return _providerCompanyCode;
			}
			set
			{
				_providerCompanyCode = value;
			}
		}
		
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
	}
}
