/*
 * Response message contract that returns everything the wall flow view is built from. This covers
 * the current buyer dossier, opportunity dossier, procedure profile instance, company and wall
 * details, paging and locale values, and display switches. It also covers four business event
 * lists, the available and selected wall filters and order filters, and the event search criteria.
 * Each member is a private field with a plain get/set property marked as a message body part.
 * Nothing is computed, defaulted or checked, so any member may be null until the service sets it.
 * The implicit public constructor is inherited by the empty InitWallFlowModelResponseMessage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
	using System;
	using System.Runtime.Serialization;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	
	/// <summary>
	/// Response data contract (for the service caller).
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitWallFlowModelResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
		
		/// <summary>
		/// Slots exist for both a buyer dossier and an opportunity dossier. Nothing here ties
		/// either one to IsBuyerSide, so a reader should test each for null rather than infer which
		/// is filled.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _currentBuyerDossier;
		
		private AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract _currentOpportunityDossier;
		
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceSimpleViewDataContract _currentPPI;
		
		private System.Nullable<bool> _isBuyerSide;
		
		/// <summary>
		/// Nullable int, so null means no page was set, which is different from page 0.
		/// </summary>
		private System.Nullable<int> _pageNumber;
		
		/// <summary>
		/// Plain strings with no format check, so whatever code the service writes is passed on as
		/// is.
		/// </summary>
		private string _timeZoneCode;
		
		private string _languageCode;
		
		/// <summary>
		/// Nullable switches, so a consumer has to choose a meaning for null. For example,
		/// GetValueOrDefault() treats null as false.
		/// </summary>
		private System.Nullable<bool> _wallViewEnabled;
		
		private System.Nullable<bool> _wallPrintEnabled;
		
		/// <summary>
		/// Four lists share the BusinessEventDataContract element type but are separate fields.
		/// Filling one never fills or trims the others, so the service must set each list it wants
		/// the caller to see.
		/// </summary>
		private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> _events;
		
		private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> _eventsFull;
		
		private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> _eventsGrid;
		
		private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> _eventsGridFull;
		
		/// <summary>
		/// CurrentCompany and CurrentDetails are independent references, and either may be null.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Companies.CompanyDataContract _currentCompany;
		
		private AlneDex.Services.Marketplace.Contracts.Tendering.WallDetailsDataContract _currentDetails;
		
		private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract> _wallFilters;
		
		/// <summary>
		/// Nullable&lt;T&gt; only accepts value types, so WallFiltersDataContract is a struct or
		/// enum. Null is a valid value here, distinct from any filter. Nothing checks that a set
		/// value appears in WallFilters.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract> _selectedFilter;
		
		private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract> _wallOrderFilters;
		
		/// <summary>
		/// Same pattern as SelectedFilter: WallOrderFiltersDataContract must be a value type, and
		/// the selected value is not checked against WallOrderFilters.
		/// </summary>
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract> _selectedOrderFilter;
		
		/// <summary>
		/// Query parameters for events by box address, returned with the response. Nothing here
		/// links them to the event lists above.
		/// </summary>
		private AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressQueryParametersDataContract _searchCriteria;
		
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The body part name equals the property name, so renaming a property here breaks callers
		/// that read the old element name.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract CurrentBuyerDossier {
			get {
				return this._currentBuyerDossier;
			}
			set {
				this._currentBuyerDossier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierDataContract CurrentOpportunityDossier {
			get {
				return this._currentOpportunityDossier;
			}
			set {
				this._currentOpportunityDossier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceSimpleViewDataContract CurrentPPI {
			get {
				return this._currentPPI;
			}
			set {
				this._currentPPI = value;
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
		
		/// <summary>
		/// Only stores the number, with no range or sign check, so a negative value passes through.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<int> PageNumber {
			get {
				return this._pageNumber;
			}
			set {
				this._pageNumber = value;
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
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string LanguageCode {
			get {
				return this._languageCode;
			}
			set {
				this._languageCode = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> WallViewEnabled {
			get {
				return this._wallViewEnabled;
			}
			set {
				this._wallViewEnabled = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<bool> WallPrintEnabled {
			get {
				return this._wallPrintEnabled;
			}
			set {
				this._wallPrintEnabled = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> Events {
			get {
				return this._events;
			}
			set {
				this._events = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> EventsFull {
			get {
				return this._eventsFull;
			}
			set {
				this._eventsFull = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> EventsGrid {
			get {
				return this._eventsGrid;
			}
			set {
				this._eventsGrid = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.BusinessEventDataContract> EventsGridFull {
			get {
				return this._eventsGridFull;
			}
			set {
				this._eventsGridFull = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Community.Contracts.Companies.CompanyDataContract CurrentCompany {
			get {
				return this._currentCompany;
			}
			set {
				this._currentCompany = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.WallDetailsDataContract CurrentDetails {
			get {
				return this._currentDetails;
			}
			set {
				this._currentDetails = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract> WallFilters {
			get {
				return this._wallFilters;
			}
			set {
				this._wallFilters = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.WallFiltersDataContract> SelectedFilter {
			get {
				return this._selectedFilter;
			}
			set {
				this._selectedFilter = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract> WallOrderFilters {
			get {
				return this._wallOrderFilters;
			}
			set {
				this._wallOrderFilters = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.WallOrderFiltersDataContract> SelectedOrderFilter {
			get {
				return this._selectedOrderFilter;
			}
			set {
				this._selectedOrderFilter = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.CommonBusiness.Services.Contracts.Events.GetEventsByBoxAddressQueryParametersDataContract SearchCriteria {
			get {
				return this._searchCriteria;
			}
			set {
				this._searchCriteria = value;
			}
		}
		
		/// <summary>
		/// Kept out of the message body because it has no MessageBodyMember attribute. It stores
		/// members the data contract serializer could not map.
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
