/*
 * Generated WCF message contract: two private fields back the two body parts, and a third holds
 * extension data. Properties are plain get/set pairs with no validation, so whatever is assigned
 * is sent.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallAddOfferToShoppingCartInProviderMarketplaceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _providerCompanyCode;
		/// <summary>
		/// A long defaults to 0, so an unset offer id goes out as 0 rather than being omitted.
		/// </summary>
		private long _offerId;
		/// <summary>
		/// NonSerialized excludes this field from runtime formatter serialization.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region CONSTRUCTORS
		protected CallAddOfferToShoppingCartInProviderMarketplaceRequestMessageGenerated():base()
		{
		}
		
		public CallAddOfferToShoppingCartInProviderMarketplaceRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{
		}
		
		public CallAddOfferToShoppingCartInProviderMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
		{
		}
		
		#endregion
		/// <summary>
		/// WCF orders unordered body parts alphabetically, so OfferId precedes ProviderCompanyCode
		/// on the wire.
		/// </summary>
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
		public long OfferId
		{
			get
			{
				return _offerId;
			}
			set
			{
				_offerId = value;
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
