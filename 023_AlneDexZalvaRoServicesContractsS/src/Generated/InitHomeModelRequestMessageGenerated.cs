/*
 * Request message contract with one string body member, an action name, and three constructors
 * that add nothing and only forward to the request base type.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	[System.ServiceModel.MessageContract()]
	public partial class InitHomeModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{

		private string _controllerInitActionName;

		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;


		protected InitHomeModelRequestMessageGenerated() : 
				base()
		{
		}
		
		public InitHomeModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitHomeModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}


		/// <summary>
		/// Sent under the element name ControllerInitActionName; the setter accepts null or empty
		/// text without checks.
		/// </summary>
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

		/// <summary>
		/// Lets the serializer keep data it does not recognize so it can be written back on a round
		/// trip.
		/// </summary>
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
