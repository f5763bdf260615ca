/*
 * Generated request contract with one body part, the provider company code, and an extension-data
 * slot. The value is stored as given; null or empty strings pass through unchecked.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallDiscardShoppingCartInProviderMarketplaceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _providerCompanyCode;
		/// <summary>
		/// Excluded from formatter serialization by NonSerialized; ExtensionData exposes it for
		/// IExtensibleDataObject.
		/// </summary>
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region CONSTRUCTORS
		protected CallDiscardShoppingCartInProviderMarketplaceRequestMessageGenerated():base()
		{
		}
		
		/// <summary>
		/// The caller passed here goes straight to RequestMessageDataContract; nothing is stored in
		/// this class.
		/// </summary>
		public CallDiscardShoppingCartInProviderMarketplaceRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{
		}
		
		public CallDiscardShoppingCartInProviderMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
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
