/*
 * Request message contract for initialising the announcements widget. It carries four identifier
 * strings (dossier, PPI, request and contract notice) plus the controller action name. The
 * properties are plain pass-through accessors on private fields, each sent as a message body part,
 * and none is required or checked here. Callers build the message with the IRequestCaller or
 * RequestMessageInfo constructor, each of which only forwards its argument to the base request
 * contract. The protected parameterless constructor is used by
 * InitWidgetAnnouncementsModelRequestMessage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	using System;
	using System.Runtime.Serialization;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	
	/// <summary>
	/// Data contract for the service caller (request).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitWidgetAnnouncementsModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// All identifiers are strings, so both an empty string and null are accepted and stay
		/// distinct.
		/// </summary>
		private string _dossierUniqueIdentifier;
		
		private string _pPIUniqueIdentifier;
		
		private string _requestUniqueIdentifier;
		
		private string _contractNoticeUniqueIdentifier;
		
		private string _controllerInitActionName;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitWidgetAnnouncementsModelRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller.</param>
		public InitWidgetAnnouncementsModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="reqInfo">Request info.</param>
		public InitWidgetAnnouncementsModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		#region public properties
		
		/// <summary>
		/// InitWidgetAnnouncementsModelResponseMessageGenerated has properties with these same four
		/// identifier names. Renaming one here does not rename its counterpart there.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string DossierUniqueIdentifier {
			get {
				return this._dossierUniqueIdentifier;
			}
			set {
				this._dossierUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPIUniqueIdentifier {
			get {
				return this._pPIUniqueIdentifier;
			}
			set {
				this._pPIUniqueIdentifier = value;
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
		public string ContractNoticeUniqueIdentifier {
			get {
				return this._contractNoticeUniqueIdentifier;
			}
			set {
				this._contractNoticeUniqueIdentifier = value;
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
		/// Holds unknown serialized members so they survive a round trip. It is not part of the
		/// message body.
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
