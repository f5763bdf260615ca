/*
 * Request message contract with two string body members and the standard forwarding constructors
 * over the request base type.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class InitOfferSelectionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		/// <summary>
		/// Both fields start as null, and nothing here requires either one to be set before the
		/// message is sent.
		/// </summary>
		private string _storeProviderCompanyCode;

		private string _controllerInitActionName;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


		/// <summary>
		/// Protected, so only derived types, such as the subclass in the Store namespace, can call
		/// the parameterless constructor.
		/// </summary>
		protected InitOfferSelectionModelRequestMessageGenerated() : 
				base()
		{
		}
		
		public InitOfferSelectionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitOfferSelectionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}


		/// <summary>
		/// Written as a body part named StoreProviderCompanyCode, after ControllerInitActionName in
		/// alphabetical order.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string StoreProviderCompanyCode
		{
			get
			{
				return this._storeProviderCompanyCode;
			}
			set
			{
				this._storeProviderCompanyCode = value;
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
