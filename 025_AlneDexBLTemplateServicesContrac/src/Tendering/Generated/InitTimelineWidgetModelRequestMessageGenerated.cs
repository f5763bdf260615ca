/*
 * Request message contract whose only payload is the controller action name for initialising a
 * timeline widget. The name is a plain string behind a get/set property sent as a message body
 * part, with no check for null or empty. The protected parameterless constructor serves derived
 * types. Outside code builds the message through the IRequestCaller or RequestMessageInfo
 * constructor, and each of these only passes its argument to the base request contract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	using System;
	using System.Runtime.Serialization;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	
	/// <summary>
	/// Data contract for the service caller (request).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitTimelineWidgetModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _controllerInitActionName;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitTimelineWidgetModelRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller.</param>
		public InitTimelineWidgetModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="reqInfo">Request info.</param>
		public InitTimelineWidgetModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ControllerInitActionName {
			get {
				return this._controllerInitActionName;
			}
			set {
				this._controllerInitActionName = value;
			}
		}
		
		/// <summary>
		/// Holds data the serializer could not map to a member, as IExtensibleDataObject requires.
		/// It is not a message body part.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
