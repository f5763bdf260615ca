/*
 * Generated request contract whose single body part is a provider company code backed by a private
 * field, with an extension-data slot beside it that carries no MessageBodyMember attribute.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallGetShoppingCartFromProviderMarketplaceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Null until set; the setter stores any string, including null or empty, as is.
		/// </summary>
		private string _providerCompanyCode;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region CONSTRUCTORS
		protected CallGetShoppingCartFromProviderMarketplaceRequestMessageGenerated():base()
		{
		}
		
		/// <summary>
		/// Each constructor only calls its base counterpart; this class adds no initialization.
		/// </summary>
		public CallGetShoppingCartFromProviderMarketplaceRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{
		}
		
		public CallGetShoppingCartFromProviderMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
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
