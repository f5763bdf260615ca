using System;
using System.Linq;
using System.Runtime.Serialization;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Message used to initialize Buyer dossier edit model
	/// and retrieve initial data for UI.
	/// </summary>
	[global::System.ServiceModel.MessageContract()]
	public class InitBuyerDossierEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// All response fields start as null and no setter validates anything, so consumers must
		/// treat every member, lists included, as possibly absent.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
		private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _currentDossier;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> _foundBusinessOperations;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryResultSetDataContract> _foundDossiers;
		private string _eProcurementProfile;
		private string _businessOperationName;
		/// <summary>
		/// Paging values for the business operation search are nullable ints, so null means paging
		/// was not supplied rather than page or index zero.
		/// </summary>
		private global::System.Nullable<int> _businessOperationStartIndex;
		private global::System.Nullable<int> _businessOperationEndIndex;
		private global::System.Nullable<int> _businessOperationPageNumber;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _allowedOperationTypeFilters;
		private Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataDataContract _displayLanguageRefData;
		/// <summary>
		/// Related dossier paging mirrors the business operation paging fields, and the same null
		/// handling applies.
		/// </summary>
		private global::System.Nullable<int> _relatedDossierStartIndex;
		private global::System.Nullable<int> _relatedDossierEndIndex;
		private global::System.Nullable<int> _buyerDossierPageNumber;
		private AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchQueryParametersDataContract _operationSearchCriteria;
		private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryParametersDataContract _dossierSearchCriteria;
		/// <summary>
		/// Company groups and company search results share one element type, so the same items can
		/// be placed in either list.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllGroupCompaniesQueryResultSetDataContract> _companyGroups;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllGroupCompaniesQueryResultSetDataContract> _companiesSearchResults;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemDataContract> _legalFrameworks;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> _documentsList;
		/// <summary>
		/// Selected documents are carried as long ids, not as document contracts, so they have to
		/// be matched against DocumentsList by id.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedDocs;
		private AlneDex.Services.Marketplace.Contracts.References.CompanyRefSettingsDataContract _companyRefSettings;
		private string _categorizationSystemUniqueName;
		private AlneDex.Services.Community.Contracts.Common.LocationDataContract _currentLocation;
		private string _relatedDossierName;
		private string _contractingAuthorityGroupName;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> _durationTypes;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedurePurposeDataContract> _procedurePurposes;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractScopeDataContract> _contractScopes;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractPriorityDataContract> _contractPriorities;
		/// <summary>
		/// The exact and range budget choices are separate string fields; nothing here requires
		/// that only one of them is set.
		/// </summary>
		private string _selectedBudgetChoiceExact;
		private string _selectedBudgetChoiceRange;
		private Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataDataContract _selectedLanguageRefData;
		/// <summary>
		/// Language options are key/value pairs, while LanguageOptionsSelected holds plain strings,
		/// so the selection is matched against the keys.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _languageOptions;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _languageOptionsSelected;
		private string _taskApprovalModelKey;
		/// <summary>
		/// The misspelling in this field and in its property is part of the body member name, and
		/// correcting it would change the wire contract.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> _avaiableTeams;
		/// <summary>
		/// The original team id is nullable, so a dossier with no team sends null rather than zero.
		/// </summary>
		private global::System.Nullable<long> _originalProcTeamId;
		private AlneDex.Services.Community.Contracts.Common.LocationDataContract _dossierMainLocation;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalLocationsList;
		/// <summary>
		/// The selected additional locations are strings, not location contracts, so they must be
		/// matched against AdditionalLocationsList.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _additionalLocationsSelected;
		private string _dossierLocationStreetAddress;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _foundLocations;
		/// <summary>
		/// These flags are nullable bools, so null means unset rather than false, and consumers
		/// need to choose a default.
		/// </summary>
		private global::System.Nullable<bool> _usingTeams;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> _users;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> _companies;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _companyUserCodes;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> _avaiableUsersGroups;
		private global::System.Nullable<bool> _showTeamAlert;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _allowedProcedureStatesList;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _allowedProcedureTypesList;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SpecificLegalFrameworkItemDataContract> _specificLegalFrameworks;
		private string _nextActionLabel;
		private global::System.Nullable<bool> _hasAccessToManageTeam;
		private global::System.Nullable<bool> _taskOwnersValidation;
		private string _approvalWorkflowUniqueIdentifier;
		private string _procedureHookName;
		private string _documentType;
		private global::System.Nullable<long> _pPIId;
		/// <summary>
		/// Hooks to hide are identified by long ids, in contrast to ProcedureHookName, which is a
		/// string.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _hooksToHide;
		private global::System.Nullable<bool> _refreshHooks;
		private global::System.Nullable<bool> _dismissHooks;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _allowedCurrencies;
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DossierMigrationOptionDataContract> _migrationOptions;
		private string _pPCDefaultLanguage;
		private global::System.Nullable<int> _categorizationCatalogVersion;
		/// <summary>
		/// NonSerialized keeps the extension data store out of the message body; it is filled only
		/// through IExtensibleDataObject.
		/// </summary>
		[global::System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Gets or sets the current procedure stage metadata information.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
		{
			get {
				return this._currentStep;
			}
			set {
				this._currentStep = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the next procedure stage metadata information.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
		{
			get {
				return this._dorviFen;
			}
			set {
				this._dorviFen = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the current dossier.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract CurrentDossier
		{
			get {
				return this._currentDossier;
			}
			set {
				this._currentDossier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the found business operations.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> FoundBusinessOperations
		{
			get {
				return this._foundBusinessOperations;
			}
			set {
				this._foundBusinessOperations = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the found dossiers.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryResultSetDataContract> FoundDossiers
		{
			get {
				return this._foundDossiers;
			}
			set {
				this._foundDossiers = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the e procurement profile.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string EProcurementProfile
		{
			get {
				return this._eProcurementProfile;
			}
			set {
				this._eProcurementProfile = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the business operation name.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string BusinessOperationName
		{
			get {
				return this._businessOperationName;
			}
			set {
				this._businessOperationName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the business operation start index.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<int> BusinessOperationStartIndex
		{
			get {
				return this._businessOperationStartIndex;
			}
			set {
				this._businessOperationStartIndex = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the business operation end index.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<int> BusinessOperationEndIndex
		{
			get {
				return this._businessOperationEndIndex;
			}
			set {
				this._businessOperationEndIndex = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the business operation page number.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<int> BusinessOperationPageNumber
		{
			get {
				return this._businessOperationPageNumber;
			}
			set {
				this._businessOperationPageNumber = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the allowed operation type filters.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AllowedOperationTypeFilters
		{
			get {
				return this._allowedOperationTypeFilters;
			}
			set {
				this._allowedOperationTypeFilters = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the display language.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataDataContract DisplayLanguageRefData
		{
			get {
				return this._displayLanguageRefData;
			}
			set {
				this._displayLanguageRefData = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the related dossier start index.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<int> RelatedDossierStartIndex
		{
			get {
				return this._relatedDossierStartIndex;
			}
			set {
				this._relatedDossierStartIndex = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the related dossier end index.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<int> RelatedDossierEndIndex
		{
			get {
				return this._relatedDossierEndIndex;
			}
			set {
				this._relatedDossierEndIndex = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the buyer dossier page number.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<int> BuyerDossierPageNumber
		{
			get {
				return this._buyerDossierPageNumber;
			}
			set {
				this._buyerDossierPageNumber = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the operation search criteria.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchQueryParametersDataContract OperationSearchCriteria
		{
			get {
				return this._operationSearchCriteria;
			}
			set {
				this._operationSearchCriteria = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the dossier search criteria.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryParametersDataContract DossierSearchCriteria
		{
			get {
				return this._dossierSearchCriteria;
			}
			set {
				this._dossierSearchCriteria = value;
			}
		}
		
		/// <summary>
		/// Gets or sets found company groups.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllGroupCompaniesQueryResultSetDataContract> CompanyGroups
		{
			get {
				return this._companyGroups;
			}
			set {
				this._companyGroups = value;
			}
		}
		
		/// <summary>
		/// Gets or sets found company search results.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllGroupCompaniesQueryResultSetDataContract> CompaniesSearchResults
		{
			get {
				return this._companiesSearchResults;
			}
			set {
				this._companiesSearchResults = value;
			}
		}
		
		/// <summary>
		/// Gets or sets legal frameworks searched results.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemDataContract> LegalFrameworks
		{
			get {
				return this._legalFrameworks;
			}
			set {
				this._legalFrameworks = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the documents to be shown.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract> DocumentsList
		{
			get {
				return this._documentsList;
			}
			set {
				this._documentsList = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the selected documents.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedDocs
		{
			get {
				return this._selectedDocs;
			}
			set {
				this._selectedDocs = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the company reference settings.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Marketplace.Contracts.References.CompanyRefSettingsDataContract CompanyRefSettings
		{
			get {
				return this._companyRefSettings;
			}
			set {
				this._companyRefSettings = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the categorization system unique name.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string CategorizationSystemUniqueName
		{
			get {
				return this._categorizationSystemUniqueName;
			}
			set {
				this._categorizationSystemUniqueName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the current location.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Community.Contracts.Common.LocationDataContract CurrentLocation
		{
			get {
				return this._currentLocation;
			}
			set {
				this._currentLocation = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the related dossier name.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string RelatedDossierName
		{
			get {
				return this._relatedDossierName;
			}
			set {
				this._relatedDossierName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the contracting authority group name.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ContractingAuthorityGroupName
		{
			get {
				return this._contractingAuthorityGroupName;
			}
			set {
				this._contractingAuthorityGroupName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the duration types.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> DurationTypes
		{
			get {
				return this._durationTypes;
			}
			set {
				this._durationTypes = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the procedure purposes.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedurePurposeDataContract> ProcedurePurposes
		{
			get {
				return this._procedurePurposes;
			}
			set {
				this._procedurePurposes = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the contract scopes.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractScopeDataContract> ContractScopes
		{
			get {
				return this._contractScopes;
			}
			set {
				this._contractScopes = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the contract priorities.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractPriorityDataContract> ContractPriorities
		{
			get {
				return this._contractPriorities;
			}
			set {
				this._contractPriorities = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the selectect budget exact value.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string SelectedBudgetChoiceExact
		{
			get {
				return this._selectedBudgetChoiceExact;
			}
			set {
				this._selectedBudgetChoiceExact = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the selectect budget range value.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string SelectedBudgetChoiceRange
		{
			get {
				return this._selectedBudgetChoiceRange;
			}
			set {
				this._selectedBudgetChoiceRange = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the selected procedure language.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.ReferenceData.Services.Contracts.Core.LanguageRefDataDataContract SelectedLanguageRefData
		{
			get {
				return this._selectedLanguageRefData;
			}
			set {
				this._selectedLanguageRefData = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the available languages options.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> LanguageOptions
		{
			get {
				return this._languageOptions;
			}
			set {
				this._languageOptions = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the selected languages code list.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> LanguageOptionsSelected
		{
			get {
				return this._languageOptionsSelected;
			}
			set {
				this._languageOptionsSelected = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the task approval key.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string TaskApprovalModelKey
		{
			get {
				return this._taskApprovalModelKey;
			}
			set {
				this._taskApprovalModelKey = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the procedure teams that can be assigned.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> AvaiableTeams
		{
			get {
				return this._avaiableTeams;
			}
			set {
				this._avaiableTeams = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the original team related to the procedure.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<long> OriginalProcTeamId
		{
			get {
				return this._originalProcTeamId;
			}
			set {
				this._originalProcTeamId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the dossier main location.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public AlneDex.Services.Community.Contracts.Common.LocationDataContract DossierMainLocation
		{
			get {
				return this._dossierMainLocation;
			}
			set {
				this._dossierMainLocation = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the additional locations list.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList
		{
			get {
				return this._additionalLocationsList;
			}
			set {
				this._additionalLocationsList = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the additional locations selected.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AdditionalLocationsSelected
		{
			get {
				return this._additionalLocationsSelected;
			}
			set {
				this._additionalLocationsSelected = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the streetAddress of the main location for the dossier.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DossierLocationStreetAddress
		{
			get {
				return this._dossierLocationStreetAddress;
			}
			set {
				this._dossierLocationStreetAddress = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the contract performance locations.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> FoundLocations
		{
			get {
				return this._foundLocations;
			}
			set {
				this._foundLocations = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether it is using teams.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<bool> UsingTeams
		{
			get {
				return this._usingTeams;
			}
			set {
				this._usingTeams = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the users.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefDataContract> Users
		{
			get {
				return this._users;
			}
			set {
				this._users = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the buyer companies.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDataContract> Companies
		{
			get {
				return this._companies;
			}
			set {
				this._companies = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the company users codes.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CompanyUserCodes
		{
			get {
				return this._companyUserCodes;
			}
			set {
				this._companyUserCodes = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the buyer companies.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs
		{
			get {
				return this._bUs;
			}
			set {
				this._bUs = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the users groups.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> AvaiableUsersGroups
		{
			get {
				return this._avaiableUsersGroups;
			}
			set {
				this._avaiableUsersGroups = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the response should alert the user.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<bool> ShowTeamAlert
		{
			get {
				return this._showTeamAlert;
			}
			set {
				this._showTeamAlert = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the allowed procedure states.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AllowedProcedureStatesList
		{
			get {
				return this._allowedProcedureStatesList;
			}
			set {
				this._allowedProcedureStatesList = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the allowed procedure types.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AllowedProcedureTypesList
		{
			get {
				return this._allowedProcedureTypesList;
			}
			set {
				this._allowedProcedureTypesList = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the specific legal frameworks list.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SpecificLegalFrameworkItemDataContract> SpecificLegalFrameworks
		{
			get {
				return this._specificLegalFrameworks;
			}
			set {
				this._specificLegalFrameworks = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the next action label.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string NextActionLabel
		{
			get {
				return this._nextActionLabel;
			}
			set {
				this._nextActionLabel = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether user has access to manage procedure teams.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<bool> HasAccessToManageTeam
		{
			get {
				return this._hasAccessToManageTeam;
			}
			set {
				this._hasAccessToManageTeam = value;
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether should validate task owners between each step
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<bool> TaskOwnersValidation
		{
			get {
				return this._taskOwnersValidation;
			}
			set {
				this._taskOwnersValidation = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the approval Workflow Unique Identifier.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ApprovalWorkflowUniqueIdentifier
		{
			get {
				return this._approvalWorkflowUniqueIdentifier;
			}
			set {
				this._approvalWorkflowUniqueIdentifier = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the procedure hook name.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureHookName
		{
			get {
				return this._procedureHookName;
			}
			set {
				this._procedureHookName = value;
			}
		}
		
		/// <summary>
		/// Document category to be used for document categorization
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string DocumentType
		{
			get {
				return this._documentType;
			}
			set {
				this._documentType = value;
			}
		}
		
		/// <summary>
		/// Id of procedure personal info
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<long> PPIId
		{
			get {
				return this._pPIId;
			}
			set {
				this._pPIId = value;
			}
		}
		
		/// <summary>
		/// The hooks to hide from UI.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> HooksToHide
		{
			get {
				return this._hooksToHide;
			}
			set {
				this._hooksToHide = value;
			}
		}
		
		/// <summary>
		/// True if hooks should be refreshed
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<bool> RefreshHooks
		{
			get {
				return this._refreshHooks;
			}
			set {
				this._refreshHooks = value;
			}
		}
		
		/// <summary>
		/// True if hooks should be dismissed
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<bool> DismissHooks
		{
			get {
				return this._dismissHooks;
			}
			set {
				this._dismissHooks = value;
			}
		}
		
		/// <summary>
		/// Certain currencie's which can choosed in first step
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AllowedCurrencies
		{
			get {
				return this._allowedCurrencies;
			}
			set {
				this._allowedCurrencies = value;
			}
		}
		
		/// <summary>
		/// Possible procedure migration options
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DossierMigrationOptionDataContract> MigrationOptions
		{
			get {
				return this._migrationOptions;
			}
			set {
				this._migrationOptions = value;
			}
		}
		
		/// <summary>
		/// The PPCDefaultLanguage value
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public string PPCDefaultLanguage
		{
			get {
				return this._pPCDefaultLanguage;
			}
			set {
				this._pPCDefaultLanguage = value;
			}
		}
		
		/// <summary>
		/// This member has no summary; like the other numeric fields it is a nullable int, so null
		/// means no catalog version was sent.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
		public global::System.Nullable<int> CategorizationCatalogVersion
		{
			get {
				return this._categorizationCatalogVersion;
			}
			set {
				this._categorizationCatalogVersion = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the extension data.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			// Holds members this contract does not recognise so that a round trip does not
			// silently drop them.
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
	}
}
