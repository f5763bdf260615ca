/*
 * Response message contract for the announcements widget. It returns the four identifiers
 * (dossier, request, PPI and contract notice), the announcements list from a message box query and
 * the message box id. It also returns the current contract notice, the opportunity dossier and a
 * time zone code. Values live in private fields behind plain get/set properties, each marked as a
 * message body part, and nothing is derived, defaulted or checked. Unlike the other response
 * contracts, it declares its public parameterless constructor explicitly at the end of the class.
 * The empty InitWidgetAnnouncementsModelResponseMessage inherits that constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	using System;
	using System.Runtime.Serialization;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	
	/// <summary>
	/// Response data contract (for the service caller).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitWidgetAnnouncementsModelResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		private string _dossierUniqueIdentifier;
		
		private string _requestUniqueIdentifier;
		
		private string _pPIUniqueIdentifier;
		
		private string _contractNoticeUniqueIdentifier;
		
		/// <summary>
		/// The list holds GetMessagesByMessageBoxAddressQueryResultSetDataContract rows.
		/// AnnouncementsMsgBoxId is stored separately, and nothing here checks that the rows belong
		/// to that box.
		/// </summary>
		private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _announcements;
		
		/// <summary>
		/// Nullable long, so null means no box id was set, which is distinct from 0.
		/// </summary>
		private System.Nullable<long> _announcementsMsgBoxId;
		
		private AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract _currentContractNotice;
		
		/// <summary>
		/// Typed as OpportunityDossierDataContract, the same type
		/// InitWallFlowModelResponseMessageGenerated uses for CurrentOpportunityDossier.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract _currentDossier;
		
		/// <summary>
		/// Stored as given, with no format or null check.
		/// </summary>
		private string _timeZoneCode;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		#region public properties
		
		/// <summary>
		/// Part names default to property names, so renaming a property changes the contract.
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
		public string RequestUniqueIdentifier {
			get {
				return this._requestUniqueIdentifier;
			}
			set {
				this._requestUniqueIdentifier = value;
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
		public string ContractNoticeUniqueIdentifier {
			get {
				return this._contractNoticeUniqueIdentifier;
			}
			set {
				this._contractNoticeUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> Announcements {
			get {
				return this._announcements;
			}
			set {
				this._announcements = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<long> AnnouncementsMsgBoxId {
			get {
				return this._announcementsMsgBoxId;
			}
			set {
				this._announcementsMsgBoxId = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.References.ContractNoticeRefDataContract CurrentContractNotice {
			get {
				return this._currentContractNotice;
			}
			set {
				this._currentContractNotice = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract CurrentDossier {
			get {
				return this._currentDossier;
			}
			set {
				this._currentDossier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string TimeZoneCode {
			get {
				return this._timeZoneCode;
			}
			set {
				this._timeZoneCode = value;
			}
		}
		#endregion
		
		#region System.Runtime.Serialization.IExtensibleDataObject member
		
		/// <summary>
		/// This has no MessageBodyMember attribute, so it is not a message part. It keeps members
		/// the serializer could not map.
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
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public InitWidgetAnnouncementsModelResponseMessageGenerated() {
		}
	}
}
