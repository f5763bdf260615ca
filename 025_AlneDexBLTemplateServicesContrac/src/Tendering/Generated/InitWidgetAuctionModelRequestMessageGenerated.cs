/*
 * Request message contract that passes the state an auction widget needs to initialise. It holds
 * the opportunity dossier, procedure request, buyer dossier and contract notice identifiers, and
 * the buyer dossier state. It also holds the current procedure step, three plain flags, an
 * optional request type and the controller action name. Each property just reads or writes its
 * field and is marked as a message body part. Construction goes through the IRequestCaller or
 * RequestMessageInfo constructor, which forward to the base request contract, and the protected
 * parameterless constructor is for derived types.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	using System;
	using System.Runtime.Serialization;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	
	/// <summary>
	/// Data contract for the service caller (request).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitWidgetAuctionModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _opportunityDossierUniqueIdentifier;
		
		private string _procedureRequestUniqueIdentifier;
		
		/// <summary>
		/// The dossier state is a free string, not a typed value, so any text, an empty string or
		/// null passes through.
		/// </summary>
		private string _buyerDossierState;
		
		private string _buyerDossierUniqueIdentifier;
		
		/// <summary>
		/// A plain bool, not Nullable&lt;bool&gt; as in the other request contracts. It defaults to
		/// false when the caller never sets it, so unset and false cannot be told apart.
		/// </summary>
		private bool _isBuyer;
		
		/// <summary>
		/// A reference to step metadata that may be null. The receiver gets whatever the caller put
		/// in.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		
		/// <summary>
		/// The same default-false rule as _isBuyer applies to this flag and to
		/// _isGridActionsAvailable.
		/// </summary>
		private bool _isAwarded;
		
		private bool _isGridActionsAvailable;
		
		private string _contractNoticeUniqueIdentifier;
		
		/// <summary>
		/// Nullable&lt;T&gt; requires a value type, so RequestTypeDataContract is a struct or enum.
		/// Null means no request type was given, which is distinct from the type's default value.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.RequestTypeDataContract> _requestType;
		
		private string _controllerInitActionName;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitWidgetAuctionModelRequestMessageGenerated() {
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller.</param>
		public InitWidgetAuctionModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="reqInfo">Request info.</param>
		public InitWidgetAuctionModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		
		#region public properties
		
		/// <summary>
		/// Part names come from property names, so renaming a property changes the body element the
		/// other side expects.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string OpportunityDossierUniqueIdentifier {
			get {
				return this._opportunityDossierUniqueIdentifier;
			}
			set {
				this._opportunityDossierUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureRequestUniqueIdentifier {
			get {
				return this._procedureRequestUniqueIdentifier;
			}
			set {
				this._procedureRequestUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string BuyerDossierState {
			get {
				return this._buyerDossierState;
			}
			set {
				this._buyerDossierState = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string BuyerDossierUniqueIdentifier {
			get {
				return this._buyerDossierUniqueIdentifier;
			}
			set {
				this._buyerDossierUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool IsBuyer {
			get {
				return this._isBuyer;
			}
			set {
				this._isBuyer = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
			get {
				return this._currentStep;
			}
			set {
				this._currentStep = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool IsAwarded {
			get {
				return this._isAwarded;
			}
			set {
				this._isAwarded = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool IsGridActionsAvailable {
			get {
				return this._isGridActionsAvailable;
			}
			set {
				this._isGridActionsAvailable = value;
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
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.RequestTypeDataContract> RequestType {
			get {
				return this._requestType;
			}
			set {
				this._requestType = value;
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
		/// This is not sent as a body part. It stores members the data contract serializer found
		/// but could not map.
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
