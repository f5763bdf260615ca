/*
 * Generated request contract with three body parts, a provider company code, an offer id and a
 * serial number, plus an extension-data slot. Setters store values as given with no checks.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	using Fenlalio.CommonLibrary.SOA;
	using System.ServiceModel;
	
	[MessageContract]
	public class CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _providerCompanyCode;
		/// <summary>
		/// A long, so an unset id is 0 rather than absent.
		/// </summary>
		private long _offerId;
		/// <summary>
		/// Separate from the offer id; the contract does not relate the two, and it stays null
		/// unless set.
		/// </summary>
		private string _serialNumber;
		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region CONSTRUCTORS
		protected CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessageGenerated():base()
		{
		}
		
		public CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
		{
		}
		
		public CallRemoveOfferFromShoppingCartInProviderMarketplaceRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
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
		
		/// <summary>
		/// Alphabetical default ordering yields OfferId, ProviderCompanyCode, SerialNumber in the
		/// body.
		/// </summary>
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
		
		[MessageBodyMember()]
		public string SerialNumber
		{
			get
			{
				return _serialNumber;
			}
			set
			{
				_serialNumber = value;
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
