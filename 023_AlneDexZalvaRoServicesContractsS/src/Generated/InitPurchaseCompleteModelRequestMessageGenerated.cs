/*
 * Request message contract with four body members: a payment note reference string, a long cart
 * id, a provider code and an action name. Like the other requests, its three constructors only
 * forward to the request base, and the body values are assigned through the properties afterwards.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class InitPurchaseCompleteModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private string _paymentNoteReference;

		/// <summary>
		/// A long, so it defaults to 0 when not set and cannot carry an absent value.
		/// </summary>
		private long _shoppingCartIdField;

		private string _storeProviderCompanyCode;

		private string _controllerInitActionName;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


		protected InitPurchaseCompleteModelRequestMessageGenerated() : 
				base()
		{
		}
		
		public InitPurchaseCompleteModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitPurchaseCompleteModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}


		[System.ServiceModel.MessageBodyMember()]
		public string PaymentNoteReference
		{
			get
			{
				return this._paymentNoteReference;
			}
			set
			{
				this._paymentNoteReference = value;
			}
		}

		/// <summary>
		/// Exposed as ShoppingCartIdField, which is also its wire element name. Alphabetical order
		/// places it after PaymentNoteReference and before StoreProviderCompanyCode.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public long ShoppingCartIdField
		{
			get
			{
				return this._shoppingCartIdField;
			}
			set
			{
				this._shoppingCartIdField = value;
			}
		}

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
