/*
 * Request message contract carrying what the wall flow model needs to start. It holds a document
 * identifier and unique name, a request identifier, a nullable buyer-side flag and a controller
 * action name. Each property simply reads or writes its backing field and is marked as a message
 * body part, so values pass through unchecked. A protected parameterless constructor serves
 * derived types, and two public ones forward an IRequestCaller or a RequestMessageInfo to the
 * base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	using System;
	using System.Runtime.Serialization;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	
	/// <summary>
	/// Data contract for the service caller (request).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitWallFlowModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _docUniqueIdentifier;
		
		private string _requestUniqueIdentifier;
		
		private string _docUniqueName;
		
		/// <summary>
		/// Nullable, so an unset flag arrives as null rather than false.
		/// </summary>
		private System.Nullable<bool> _isBuyerSide;
		
		private string _controllerInitActionName;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitWallFlowModelRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller.</param>
		public InitWallFlowModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="reqInfo">Request info.</param>
		public InitWallFlowModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		#region public properties
		
		/// <summary>
		/// Body part names come from the property names, so renaming any property in this region
		/// changes the message contract.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DocUniqueIdentifier {
			get {
				return this._docUniqueIdentifier;
			}
			set {
				this._docUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string RequestUniqueIdentifier {
			get {
				return this._requestUniqueIdentifier;
			}
			set {
				this._requestUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DocUniqueName {
			get {
				return this._docUniqueName;
			}
			set {
				this._docUniqueName = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> IsBuyerSide {
			get {
				return this._isBuyerSide;
			}
			set {
				this._isBuyerSide = value;
			}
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
		#endregion
		
		#region System.Runtime.Serialization.IExtensibleDataObject members
		
		/// <summary>
		/// This is not a message body member. It only keeps unknown data for the serializer.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
		#endregion
	}
}
