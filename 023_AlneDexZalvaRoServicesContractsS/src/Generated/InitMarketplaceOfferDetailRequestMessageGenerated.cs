/*
 * Request message contract carrying one string reference as its body, built on the request base
 * type with the usual three forwarding constructors.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class InitMarketplaceOfferDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// Null until set; the setter stores any value without trimming or validation.
		/// </summary>
		private string _reference;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


		protected InitMarketplaceOfferDetailRequestMessageGenerated() : 
				base()
		{
		}
		
		public InitMarketplaceOfferDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Adds no body value, so Reference must be assigned through its property afterwards.
		/// </summary>
		public InitMarketplaceOfferDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}


		[System.ServiceModel.MessageBodyMember()]
		public string Reference
		{
			get
			{
				return this._reference;
			}
			set
			{
				this._reference = value;
			}
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}

	}
}
