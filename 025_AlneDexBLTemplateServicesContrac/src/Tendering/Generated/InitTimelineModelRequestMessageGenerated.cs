/*
 * Request message contract for initialising a timeline model. It carries two identifier strings, a
 * nullable buyer flag, a company code and a controller action name. Each value is a private field
 * behind a plain get/set property marked as a WCF message body part, so it travels as its own body
 * element, and no property checks or changes its value. Instances are built through a constructor
 * that passes an IRequestCaller or a RequestMessageInfo to the base request contract.
 * InitTimelineModelRequestMessage derives from this class and adds only matching constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	using System;
	using System.Runtime.Serialization;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	
	/// <summary>
	/// Data contract for the service caller (request).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitTimelineModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _pPIUniqueIdentifier;
		
		private string _dossierUniqueIdentifier;
		
		/// <summary>
		/// Nullable, so the caller can leave the flag unset, and null stays distinct from false.
		/// </summary>
		private System.Nullable<bool> _buyer;
		
		private string _companyCode;
		
		private string _controllerInitActionName;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitTimelineModelRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller.</param>
		public InitTimelineModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="reqInfo">Request info.</param>
		public InitTimelineModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		/// <summary>
		/// No Name is given, so the property name becomes the body part name, and renaming the
		/// property changes the message the other side reads.
		/// </summary>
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
		public string DossierUniqueIdentifier {
			get {
				return this._dossierUniqueIdentifier;
			}
			set {
				this._dossierUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> Buyer {
			get {
				return this._buyer;
			}
			set {
				this._buyer = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string CompanyCode {
			get {
				return this._companyCode;
			}
			set {
				this._companyCode = value;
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
		
		/// <summary>
		/// Required by IExtensibleDataObject: it keeps data the serializer could not map to a
		/// member. It has no MessageBodyMember attribute, so it is not a body part.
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
