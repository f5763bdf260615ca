/*
 * Holds the model for the first edit step of a buyer dossier as a WCF message contract. It carries
 * the dossier and current step, search results for business operations, related dossiers,
 * companies and locations with their paging values and search criteria, reference lists for
 * contract attributes, selections made so far, and nullable display flags. Every member is a plain
 * get/set over its own field, with no validation, defaulting or cross-checks. Related members
 * therefore stay consistent only if the code that fills the message keeps them so, such as an
 * index pair or a list and its selected strings. The Nullable<int> and Nullable<bool> members let
 * null mean "not set", apart from every real value.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	using AlneDex.Services.Community.Contracts.Common;
	using AlneDex.Services.Community.Contracts.Companies;
	
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Community.Contracts.SupportData;
	using AlneDex.Services.Marketplace.Contracts.Operations;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	
	[MessageContract()]
	public partial class InitBuyerDossierEditFirstStepModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Null until set. The custom response has a member of the same name and type, so a handler
		/// can assign the same reference there.
		/// </summary>
		private StepMetaDataDataContract _currentStep;
		
		private BuyerDossierDataContract _currentDossier;
		
		/// <summary>
		/// Results of the business-operation search. The three BusinessOperation index and page
		/// members below travel with it as separate nullable ints, and nothing here checks them
		/// against the list or against each other.
		/// </summary>
		private CustomListDataContract<OperationDisplayDataDataContract> _foundBusinessOperations;
		
		/// <summary>
		/// The related-dossier paging values are RelatedDossierStartIndex, RelatedDossierEndIndex
		/// and BuyerDossierPageNumber. Note the different prefix on the last one when searching for
		/// them.
		/// </summary>
		private CustomListDataContract<BuyerRelatedDossierSearchQueryResultSetDataContract> _foundDossiers;
		
		private string _eProcurementProfile;
		
		private string _businessOperationName;
		
		/// <summary>
		/// Null means no value was set, as opposed to 0. If neither index is set, a receiver gets
		/// two nulls, not an empty range.
		/// </summary>
		private Nullable<int> _businessOperationStartIndex;
		
		private Nullable<int> _businessOperationEndIndex;
		
		private Nullable<int> _businessOperationPageNumber;
		
		/// <summary>
		/// Plain strings, to which this class attaches no meaning. Nothing checks them against the
		/// operation types in FoundBusinessOperations.
		/// </summary>
		private CustomListDataContract<string> _allowedOperationTypeFilters;
		
		private LanguageRefDataDataContract _displayLanguageRefData;
		
		private Nullable<int> _relatedDossierStartIndex;
		
		private Nullable<int> _relatedDossierEndIndex;
		
		private Nullable<int> _buyerDossierPageNumber;
		
		/// <summary>
		/// The criteria travel back in the same message as the search results. The operation and
		/// dossier criteria are independent objects, and either may be null.
		/// </summary>
		private OperationSupportSearchQueryParametersDataContract _operationSearchCriteria;
		
		private BuyerRelatedDossierSearchQueryParametersDataContract _dossierSearchCriteria;
		
		private CustomListDataContract<LegalFrameworkItemDataContract> _legalFrameworks;
		
		/// <summary>
		/// CompaniesSearchResults and CompanyGroups share one element type but are separate fields.
		/// Only CompanyGroups has a same-named member in the custom response.
		/// </summary>
		private CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> _companiesSearchResults;
		
		private CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> _companyGroups;
		
		/// <summary>
		/// CurrentLocation, DossierMainLocation and the FoundLocations list are each their own
		/// field. Only DossierMainLocation has a counterpart in the custom response.
		/// </summary>
		private LocationDataContract _currentLocation;
		
		private string _relatedDossierName;
		
		private string _contractingAuthorityGroupName;
		
		private CustomListDataContract<DurationTypeLovDataContract> _durationTypes;
		
		private CustomListDataContract<ProcedurePurposeDataContract> _procedurePurposes;
		
		private CustomListDataContract<ContractScopeDataContract> _contractScopes;
		
		private CustomListDataContract<ContractPriorityDataContract> _contractPriorities;
		
		/// <summary>
		/// ContractTypes and ContractSubTypes hold the same element type, and nothing links their
		/// contents.
		/// </summary>
		private CustomListDataContract<TypeOfContractItemDataContract> _contractTypes;
		
		private CustomListDataContract<TypeOfContractItemDataContract> _contractSubTypes;
		
		/// <summary>
		/// Exact and range budget choices are two unrelated strings, and nothing here stops both,
		/// or neither, from being set.
		/// </summary>
		private string _selectedBudgetChoiceExact;
		
		private string _selectedBudgetChoiceRange;
		
		/// <summary>
		/// Selections are plain strings rather than item objects, so matching them to any reference
		/// list is left to whoever reads the message.
		/// </summary>
		private CustomListDataContract<string> _commercialAgreementsSelected;
		
		private string _categorizationSystemUniqueName;
		
		/// <summary>
		/// Nullable here but a plain int in the custom response, so assigning one to the other
		/// needs an explicit conversion. For example, GetValueOrDefault() turns null into 0 and 3
		/// into 3.
		/// </summary>
		private Nullable<int> _categorizationCatalogVersion;
		
		private LocationDataContract _dossierMainLocation;
		
		/// <summary>
		/// AdditionalLocationsList holds location objects, while AdditionalLocationsSelected holds
		/// strings. The class keeps no link between them, so removing a location from the list
		/// leaves any matching string in place.
		/// </summary>
		private CustomListDataContract<LocationDataContract> _additionalLocationsList;
		
		private CustomListDataContract<string> _additionalLocationsSelected;
		
		/// <summary>
		/// A string of its own, not derived from DossierMainLocation, so the two can disagree if
		/// only one is updated.
		/// </summary>
		private string _dossierLocationStreetAddress;
		
		private CustomListDataContract<LocationDataContract> _foundLocations;
		
		/// <summary>
		/// Allowed states and types are plain string lists, and nothing in this class enforces them
		/// against any other member.
		/// </summary>
		private CustomListDataContract<string> _allowedProcedureStatesList;
		
		private CustomListDataContract<string> _allowedProcedureTypesList;
		
		/// <summary>
		/// Each Nullable&lt;bool&gt; flag has three values: null, true and false. A receiver that
		/// wants null to act as false must apply that itself, since no default is set here.
		/// </summary>
		private Nullable<bool> _hideAnchorBar;
		
		private CustomListDataContract<SpecificLegalFrameworkItemDataContract> _specificLegalFrameworks;
		
		private Nullable<bool> _hideEstimatedValue;
		
		private Nullable<bool> _hideBudgetInfoRegion;
		
		private Nullable<bool> _viewAddressDetails;
		
		/// <summary>
		/// Both lists stay null until set, and the custom response has no members of these element
		/// types.
		/// </summary>
		private CustomListDataContract<SubProcedureTypeItemDataContract> _subProcedureTypeList;
		
		private CustomListDataContract<JustificationTypeOfContractItemDataContract> _justificationTypeOfContractList;
		
		/// <summary>
		/// [NonSerialized] only matters to formatter-based serialization of fields; it does not
		/// make ExtensionData part of the message body.
		/// </summary>
		[System.NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// No Name or Order is given on any MessageBodyMember. Each wire element therefore takes
		/// its property's name, and a rename changes the contract for both ends.
		/// </summary>
		[MessageBodyMember()]
		public StepMetaDataDataContract CurrentStep
		{
			get
			{
				return this._currentStep;
			}
			set
			{
				this._currentStep = value;
			}
		}
		
		[MessageBodyMember()]
		public BuyerDossierDataContract CurrentDossier
		{
			get
			{
				return this._currentDossier;
			}
			set
			{
				this._currentDossier = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<OperationDisplayDataDataContract> FoundBusinessOperations
		{
			get
			{
				return this._foundBusinessOperations;
			}
			set
			{
				this._foundBusinessOperations = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<BuyerRelatedDossierSearchQueryResultSetDataContract> FoundDossiers
		{
			get
			{
				return this._foundDossiers;
			}
			set
			{
				this._foundDossiers = value;
			}
		}
		
		[MessageBodyMember()]
		public string EProcurementProfile
		{
			get
			{
				return this._eProcurementProfile;
			}
			set
			{
				this._eProcurementProfile = value;
			}
		}
		
		[MessageBodyMember()]
		public string BusinessOperationName
		{
			get
			{
				return this._businessOperationName;
			}
			set
			{
				this._businessOperationName = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<int> BusinessOperationStartIndex
		{
			get
			{
				return this._businessOperationStartIndex;
			}
			set
			{
				this._businessOperationStartIndex = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<int> BusinessOperationEndIndex
		{
			get
			{
				return this._businessOperationEndIndex;
			}
			set
			{
				this._businessOperationEndIndex = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<int> BusinessOperationPageNumber
		{
			get
			{
				return this._businessOperationPageNumber;
			}
			set
			{
				this._businessOperationPageNumber = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<string> AllowedOperationTypeFilters
		{
			get
			{
				return this._allowedOperationTypeFilters;
			}
			set
			{
				this._allowedOperationTypeFilters = value;
			}
		}
		
		[MessageBodyMember()]
		public LanguageRefDataDataContract DisplayLanguageRefData
		{
			get
			{
				return this._displayLanguageRefData;
			}
			set
			{
				this._displayLanguageRefData = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<int> RelatedDossierStartIndex
		{
			get
			{
				return this._relatedDossierStartIndex;
			}
			set
			{
				this._relatedDossierStartIndex = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<int> RelatedDossierEndIndex
		{
			get
			{
				return this._relatedDossierEndIndex;
			}
			set
			{
				this._relatedDossierEndIndex = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<int> BuyerDossierPageNumber
		{
			get
			{
				return this._buyerDossierPageNumber;
			}
			set
			{
				this._buyerDossierPageNumber = value;
			}
		}
		
		[MessageBodyMember()]
		public OperationSupportSearchQueryParametersDataContract OperationSearchCriteria
		{
			get
			{
				return this._operationSearchCriteria;
			}
			set
			{
				this._operationSearchCriteria = value;
			}
		}
		
		[MessageBodyMember()]
		public BuyerRelatedDossierSearchQueryParametersDataContract DossierSearchCriteria
		{
			get
			{
				return this._dossierSearchCriteria;
			}
			set
			{
				this._dossierSearchCriteria = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<LegalFrameworkItemDataContract> LegalFrameworks
		{
			get
			{
				return this._legalFrameworks;
			}
			set
			{
				this._legalFrameworks = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> CompaniesSearchResults
		{
			get
			{
				return this._companiesSearchResults;
			}
			set
			{
				this._companiesSearchResults = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<GetAllGroupCompaniesQueryResultSetDataContract> CompanyGroups
		{
			get
			{
				return this._companyGroups;
			}
			set
			{
				this._companyGroups = value;
			}
		}
		
		[MessageBodyMember()]
		public LocationDataContract CurrentLocation
		{
			get
			{
				return this._currentLocation;
			}
			set
			{
				this._currentLocation = value;
			}
		}
		
		[MessageBodyMember()]
		public string RelatedDossierName
		{
			get
			{
				return this._relatedDossierName;
			}
			set
			{
				this._relatedDossierName = value;
			}
		}
		
		[MessageBodyMember()]
		public string ContractingAuthorityGroupName
		{
			get
			{
				return this._contractingAuthorityGroupName;
			}
			set
			{
				this._contractingAuthorityGroupName = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<DurationTypeLovDataContract> DurationTypes
		{
			get
			{
				return this._durationTypes;
			}
			set
			{
				this._durationTypes = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<ProcedurePurposeDataContract> ProcedurePurposes
		{
			get
			{
				return this._procedurePurposes;
			}
			set
			{
				this._procedurePurposes = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<ContractScopeDataContract> ContractScopes
		{
			get
			{
				return this._contractScopes;
			}
			set
			{
				this._contractScopes = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<ContractPriorityDataContract> ContractPriorities
		{
			get
			{
				return this._contractPriorities;
			}
			set
			{
				this._contractPriorities = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<TypeOfContractItemDataContract> ContractTypes
		{
			get
			{
				return this._contractTypes;
			}
			set
			{
				this._contractTypes = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<TypeOfContractItemDataContract> ContractSubTypes
		{
			get
			{
				return this._contractSubTypes;
			}
			set
			{
				this._contractSubTypes = value;
			}
		}
		
		[MessageBodyMember()]
		public string SelectedBudgetChoiceExact
		{
			get
			{
				return this._selectedBudgetChoiceExact;
			}
			set
			{
				this._selectedBudgetChoiceExact = value;
			}
		}
		
		[MessageBodyMember()]
		public string SelectedBudgetChoiceRange
		{
			get
			{
				return this._selectedBudgetChoiceRange;
			}
			set
			{
				this._selectedBudgetChoiceRange = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<string> CommercialAgreementsSelected
		{
			get
			{
				return this._commercialAgreementsSelected;
			}
			set
			{
				this._commercialAgreementsSelected = value;
			}
		}
		
		[MessageBodyMember()]
		public string CategorizationSystemUniqueName
		{
			get
			{
				return this._categorizationSystemUniqueName;
			}
			set
			{
				this._categorizationSystemUniqueName = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<int> CategorizationCatalogVersion
		{
			get
			{
				return this._categorizationCatalogVersion;
			}
			set
			{
				this._categorizationCatalogVersion = value;
			}
		}
		
		[MessageBodyMember()]
		public LocationDataContract DossierMainLocation
		{
			get
			{
				return this._dossierMainLocation;
			}
			set
			{
				this._dossierMainLocation = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<LocationDataContract> AdditionalLocationsList
		{
			get
			{
				return this._additionalLocationsList;
			}
			set
			{
				this._additionalLocationsList = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<string> AdditionalLocationsSelected
		{
			get
			{
				return this._additionalLocationsSelected;
			}
			set
			{
				this._additionalLocationsSelected = value;
			}
		}
		
		[MessageBodyMember()]
		public string DossierLocationStreetAddress
		{
			get
			{
				return this._dossierLocationStreetAddress;
			}
			set
			{
				this._dossierLocationStreetAddress = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<LocationDataContract> FoundLocations
		{
			get
			{
				return this._foundLocations;
			}
			set
			{
				this._foundLocations = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<string> AllowedProcedureStatesList
		{
			get
			{
				return this._allowedProcedureStatesList;
			}
			set
			{
				this._allowedProcedureStatesList = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<string> AllowedProcedureTypesList
		{
			get
			{
				return this._allowedProcedureTypesList;
			}
			set
			{
				this._allowedProcedureTypesList = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<bool> HideAnchorBar
		{
			get
			{
				return this._hideAnchorBar;
			}
			set
			{
				this._hideAnchorBar = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<SpecificLegalFrameworkItemDataContract> SpecificLegalFrameworks
		{
			get
			{
				return this._specificLegalFrameworks;
			}
			set
			{
				this._specificLegalFrameworks = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<bool> HideEstimatedValue
		{
			get
			{
				return this._hideEstimatedValue;
			}
			set
			{
				this._hideEstimatedValue = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<bool> HideBudgetInfoRegion
		{
			get
			{
				return this._hideBudgetInfoRegion;
			}
			set
			{
				this._hideBudgetInfoRegion = value;
			}
		}
		
		[MessageBodyMember()]
		public Nullable<bool> ViewAddressDetails
		{
			get
			{
				return this._viewAddressDetails;
			}
			set
			{
				this._viewAddressDetails = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<SubProcedureTypeItemDataContract> SubProcedureTypeList
		{
			get
			{
				return this._subProcedureTypeList;
			}
			set
			{
				this._subProcedureTypeList = value;
			}
		}
		
		[MessageBodyMember()]
		public CustomListDataContract<JustificationTypeOfContractItemDataContract> JustificationTypeOfContractList
		{
			get
			{
				return this._justificationTypeOfContractList;
			}
			set
			{
				this._justificationTypeOfContractList = value;
			}
		}
		
		/// <summary>
		/// Required by IExtensibleDataObject. It is not a body member, and no code in this class
		/// reads or assigns it.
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
