/*
 * Request message contract with three body members, a numeric offer id and two strings, on top of
 * the request base type. Its constructors only forward, so every body value must be set through
 * the properties after construction.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class InitOfferDetailModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// A long defaults to 0, so an unset OfferId cannot be told apart from an explicit 0 on the
		/// wire.
		/// </summary>
		private long _offerId;

		private string _providerCompanyCode;

		private string _controllerInitActionName;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


		protected InitOfferDetailModelRequestMessageGenerated() : 
				base()
		{
		}
		
		public InitOfferDetailModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitOfferDetailModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}


		/// <summary>
		/// With no Order values, the body is written alphabetically: ControllerInitActionName,
		/// OfferId, then ProviderCompanyCode.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public long OfferId
		{
			get
			{
				return this._offerId;
			}
			set
			{
				this._offerId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string ProviderCompanyCode
		{
			get
			{
				return this._providerCompanyCode;
			}
			set
			{
				this._providerCompanyCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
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
