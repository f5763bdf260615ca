/*
 * Defines a WCF message contract for one response that carries plan data, lookup lists, search
 * results with paging values, selection id lists, permission and action flags, and status or
 * message strings. Each value lives in a private field and is exposed through a public property
 * marked as a message body member, so each marked property becomes one part of the serialized
 * body, while the fields themselves carry no attributes. Every field is a string, a reference type
 * or a Nullable value, so a fresh instance returns null from every property until a caller assigns
 * it, and null then means "not supplied" rather than zero or false. The accessors do no checking,
 * conversion or cross-member validation, so any rule linking members, such as paging bounds or
 * selections that must match search results, is kept by the code that fills or reads the message.
 * The class also implements IExtensibleDataObject through its ExtensionData property.
 */
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    
    
    /// <summary>
    /// A MessageContract with default settings wraps all body parts in one element named after this
    /// class, so renaming the class changes the wrapper element that clients expect.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitAnnualPurchasingPlanEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing fields, one per body property; the message body attributes sit on the
        /// properties, so these fields only hold the values and are never written to the body by
        /// name.
        /// </summary>
        private System.Nullable<int> _actionTypeActive;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        private string _taskApprovalModelKey;
        private string _countryRootCode;
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract _currentAnnualPurchasingPlan;
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADataContract _currentAnnualPurchasingPlanA;
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADataContract _currentAnnualPurchasingPlanN;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<int> _yearsList;
        private System.Nullable<int> _selAcquisitionExcelOption;
        private System.Nullable<int> _selNeedExcelOption;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MonthLOVDataContract> _monthsList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ExpectedDurationUnitLOVDataContract> _expectedDurationUnit;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract> _budgetOrigin;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FutureBudgetStateLOVDataContract> _futureBudgetState;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> _procedureProfileCatalogList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _proceduresNotAllowedToRelateWithAcquisitions;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> _foundBusinessOperations;
        private string _selectedLocationName;
        private string _selectedCountryName;
        private string _selectedProvinceName;
        private string _selectedCityName;
        private string _businessOperationName;
        private System.Nullable<long> _currentNAOperationId;
        private System.Nullable<long> _asyncRequestId;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _allowedOperationTypeFilters;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedAcquistions;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedNeeds;
        private System.Nullable<int> _acquisitionsPageNumber;
        private System.Nullable<int> _acquisitionsStartIndex;
        private System.Nullable<int> _acquisitionsEndIndex;
        private System.Nullable<int> _needsPageNumber;
        private System.Nullable<int> _needsStartIndex;
        private System.Nullable<int> _needsEndIndex;
        private string _acquisitionsQuickSearchText;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchQueryResultSetDataContract> _acquisitionsSearchResult;
        private string _needsQuickSearchText;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.NeedsSearchQueryResultSetDataContract> _needsSearchResult;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _validationListErrors;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _importingValidationListErrors;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> _procedureProfileCatalogSearchResultList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _procedureSelection;
        private string _procedureSelectionText;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> _subProcedureTypeList;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> _subProcedureTypeListFiltered;
        private string _procedureWithSubTypeListXML;
        private System.Nullable<bool> _showSubProcedureType;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.GetAPPPreviousVersionListQueryResultSetDataContract> _previousVersionsList;
        private System.Nullable<bool> _hidePreviousVersions;
        private System.Nullable<int> _currentRemoveItem;
        private string _currentRemoveItemDescription;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract _selectedPPCToDelete;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> _procedureSelectionEntities;
        private Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract _selectedCategoriesAcquisitionDelete;
        private System.Nullable<bool> _latestAPP;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> _categoriesAcquisitionFilterList;
        private System.Nullable<int> _planedAcquisitionCurrentCount;
        private Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract _selectedCategoriesNeedDelete;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> _categoriesNeedFilterList;
        private System.Nullable<int> _additionalNeedsCurrentCount;
        private Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract _selectedLocationDelete;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> _acquisitionLocationList;
        private string _categorizationCode;
        private System.Nullable<int> _categorizationCatalogVersion;
        private string _categorizationMainIdentifier;
        private Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract _selectedCategoryDelete;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> _acquisitionCategoryList;
        private System.Nullable<bool> _pPCActionAddAcquisitionAvailable;
        private System.Nullable<bool> _pPCActionRemoveAcquisitionAvailable;
        private System.Nullable<bool> _pPCActionImportAcquisitionsAvailable;
        private System.Nullable<bool> _pPCActionExportAcquisitionsAvailable;
        private System.Nullable<bool> _pPCActionAddNeedAvailable;
        private System.Nullable<bool> _pPCActionRemoveNeedAvailable;
        private System.Nullable<bool> _pPCActionImportNeedsAvailable;
        private System.Nullable<bool> _pPCActionExportNeedsAvailable;
        private System.Nullable<bool> _pPCActionSaveAcquisitionNeedAvailable;
        private System.Nullable<bool> _pPCActionRelateWithProcedures;
        private System.Nullable<bool> _selectAllAcq;
        private System.Nullable<bool> _selectAllAcqItems;
        private System.Nullable<bool> _selectAllNeed;
        private System.Nullable<bool> _selectAllNeedItems;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _excludedAcquisitions;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _excludedNeeds;
        private System.Nullable<bool> _acquisitionRemoveContextMenuVisible;
        private System.Nullable<bool> _needRemoveContextMenuVisible;
        private System.Nullable<bool> _hasAppCloningFinished;
        private System.Nullable<bool> _hasAppImportingFinished;
        private System.Nullable<bool> _isPostBack;
        private System.Nullable<double> _minimaCuantiaPercentage;
        private string _importErrorMessages;
        private string _importWarningMessage;
        private string _importSuccessMessage;
        private System.Nullable<bool> _hasImportErrors;
        private System.Nullable<bool> _lockSteps;
        private string _aPPCreateAuthorName;
        private string _operationErrorMessage;
        private System.Nullable<bool> _enableProcedureType;
        private System.Nullable<bool> _taskOwnersValidation;
        private string _approvalWorkflowUniqueIdentifier;
        private string _procedureHookName;
        private string _documentType;
        private System.Nullable<long> _pPIId;
        private System.Nullable<bool> _canChangeTeam;
        private System.Nullable<bool> _hasAccessToManageTeam;
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _team;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> _availableTeams;
        private System.Nullable<bool> _usingTeams;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefPopupUserSearchDataContract> _users;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract> _companies;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _companyUserCodes;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> _availableUsersGroups;
        private System.Nullable<bool> _showTeamAlert;
        private System.Nullable<long> _originalAppTeamId;
        private string _changeDocStatePostbackArguments;
        private string _annualPurchasingPlanTaskAlertsCallbackAction;
        private System.Nullable<bool> _hasAccessToViewAPP;
        private System.Nullable<bool> _hasAccessToWriteAPP;
        private string _profileName;
        private string _messageInfoHeader;
        private string _messageInfoFooter;
        private string _messageInfoAcquisitions;
        private string _messageInfoNeeds;
        private string _relateWithProcedureQuickSearchText;
        private Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract _relateWithProcedureSelectedCategoryDelete;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> _relateWithProcedureCategoryList;
        private System.Nullable<bool> _relateWithProcedureTypeFromAcquisition;
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADataContract _acquisitionToRelateWithProcedure;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerDossiersToRelateWithAPPsQueryResultSetDataContract> _relateWithProceduresSearchResult;
        private System.Nullable<int> _relateWithProceduresSearchResultTotalRows;
        private System.Nullable<int> _relateWithProcedurePageNumber;
        private System.Nullable<int> _relateWithProcedureStartIndex;
        private System.Nullable<int> _relateWithProcedureEndIndex;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedRelatedProcedures;
        private System.Nullable<bool> _showRelatedProceduresConfirmDifferentCategoriesMessage;
        private System.Nullable<bool> _showRelatedProceduresConfirmDifferentTypesMessage;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AcquisitionRelatedProceduresDataContract> _listRelatedProcedures;
        private System.Nullable<bool> _hasAccessToCreateAPP;
        private System.Nullable<bool> _isTeamEditable;
        private System.Nullable<int> _loadedAcquisitionPage;
        private System.Nullable<int> _loadedNeedPage;
        private string _buyerDossierReference;
        private System.Nullable<long> _buyerDossierId;
        private string _acqUniqueIdentifier;
        private System.Nullable<bool> _acquisitionsMaintainPreviousValues;
        private System.Nullable<bool> _executeAcquisitionsSearch;
        private System.Nullable<bool> _needsMaintainPreviousValues;
        private System.Nullable<bool> _executeNeedsSearch;
        private System.Nullable<int> _selectYear;

        /// <summary>
        /// NonSerialized keeps this field out of runtime formatter serialization, and the matching
        /// property has no message body attribute, so the extension data is not sent as a body part
        /// of this message.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Parameterless constructor that assigns nothing; every property therefore reads null
        /// until set, which a reader must expect for any member the filling code skipped.
        /// </summary>
        public InitAnnualPurchasingPlanEditModelResponseMessageGenerated()
        {
        }
        
        /// <summary>
        /// No body member attribute in this class sets Order, so WCF orders the body parts by name
        /// rather than by declaration order, and moving a property within the file does not change
        /// the wire order. ActionTypeActive itself is a nullable int where null means no value was
        /// sent, distinct from 0; no range is enforced here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ActionTypeActive
        {
            get
            {
                return this._actionTypeActive;
            }
            set
            {
                this._actionTypeActive = value;
            }
        }
        
        /// <summary>
        /// Holds a single step metadata object rather than a list; the setter stores whatever
        /// instance or null it receives, and nothing here creates a default, so readers must handle
        /// null before dereferencing it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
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
        
        /// <summary>
        /// Key stored exactly as given; no format, trimming or emptiness check is applied, so null
        /// and an empty string stay two distinct values for the reader.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TaskApprovalModelKey
        {
            get
            {
                return this._taskApprovalModelKey;
            }
            set
            {
                this._taskApprovalModelKey = value;
            }
        }
        
        /// <summary>
        /// The body part name comes from the property name, so renaming this property changes the
        /// contract and breaks clients that expect the old element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CountryRootCode
        {
            get
            {
                return this._countryRootCode;
            }
            set
            {
                this._countryRootCode = value;
            }
        }
        
        /// <summary>
        /// Typed as AnnualPurchasingPlanDataContract, which differs from the
        /// AnnualPurchasingPlanNADataContract used by the A and N members that follow; the three
        /// are independent slots and the setter keeps no link between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract CurrentAnnualPurchasingPlan
        {
            get
            {
                return this._currentAnnualPurchasingPlan;
            }
            set
            {
                this._currentAnnualPurchasingPlan = value;
            }
        }
        
        /// <summary>
        /// Shares its type with CurrentAnnualPurchasingPlanN and AcquisitionToRelateWithProcedure;
        /// each has its own field, so assigning one leaves the other two untouched.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADataContract CurrentAnnualPurchasingPlanA
        {
            get
            {
                return this._currentAnnualPurchasingPlanA;
            }
            set
            {
                this._currentAnnualPurchasingPlanA = value;
            }
        }
        
        /// <summary>
        /// Same type as CurrentAnnualPurchasingPlanA but a separate field; nothing in this class
        /// chooses between the two, so a reader decides which one applies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADataContract CurrentAnnualPurchasingPlanN
        {
            get
            {
                return this._currentAnnualPurchasingPlanN;
            }
            set
            {
                this._currentAnnualPurchasingPlanN = value;
            }
        }
        
        /// <summary>
        /// A list of plain int values; nothing here sorts it or removes duplicates, so order and
        /// uniqueness are whatever the caller supplied. SelectYear, declared last, is a separate
        /// nullable int and is not checked against this list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<int> YearsList
        {
            get
            {
                return this._yearsList;
            }
            set
            {
                this._yearsList = value;
            }
        }
        
        /// <summary>
        /// Nullable int with a twin, SelNeedExcelOption; the two are stored separately and neither
        /// is derived from the other, so setting one leaves the other as it was.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelAcquisitionExcelOption
        {
            get
            {
                return this._selAcquisitionExcelOption;
            }
            set
            {
                this._selAcquisitionExcelOption = value;
            }
        }
        
        /// <summary>
        /// Same shape as SelAcquisitionExcelOption; null and 0 remain different values for the
        /// reader.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelNeedExcelOption
        {
            get
            {
                return this._selNeedExcelOption;
            }
            set
            {
                this._selNeedExcelOption = value;
            }
        }
        
        /// <summary>
        /// List of MonthLOVDataContract entries; this class only carries it and does not build,
        /// filter or order the entries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MonthLOVDataContract> MonthsList
        {
            get
            {
                return this._monthsList;
            }
            set
            {
                this._monthsList = value;
            }
        }
        
        /// <summary>
        /// Although the name is singular, the type is a list of ExpectedDurationUnitLOVDataContract
        /// entries, so readers must treat it as a collection that may be null, empty or hold
        /// several items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ExpectedDurationUnitLOVDataContract> ExpectedDurationUnit
        {
            get
            {
                return this._expectedDurationUnit;
            }
            set
            {
                this._expectedDurationUnit = value;
            }
        }
        
        /// <summary>
        /// Also a list despite its singular name, holding BudgetOriginLOVDataContract entries; a
        /// null value and an empty list are distinct states the reader must handle separately.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract> BudgetOrigin
        {
            get
            {
                return this._budgetOrigin;
            }
            set
            {
                this._budgetOrigin = value;
            }
        }
        
        /// <summary>
        /// List of FutureBudgetStateLOVDataContract entries, with a singular name but a collection
        /// type, like ExpectedDurationUnit and BudgetOrigin above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FutureBudgetStateLOVDataContract> FutureBudgetState
        {
            get
            {
                return this._futureBudgetState;
            }
            set
            {
                this._futureBudgetState = value;
            }
        }
        
        /// <summary>
        /// Holds ProcedureProfileCatalogDataContract items; the same element type is used by
        /// ProcedureProfileCatalogSearchResultList and ProcedureSelectionEntities, and
        /// SelectedPPCToDelete holds one instance of it, but no member keeps these in step.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> ProcedureProfileCatalogList
        {
            get
            {
                return this._procedureProfileCatalogList;
            }
            set
            {
                this._procedureProfileCatalogList = value;
            }
        }
        
        /// <summary>
        /// List of strings carried as is; the class applies no rule with these values, so any
        /// filtering based on them is done by the reader.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ProceduresNotAllowedToRelateWithAcquisitions
        {
            get
            {
                return this._proceduresNotAllowedToRelateWithAcquisitions;
            }
            set
            {
                this._proceduresNotAllowedToRelateWithAcquisitions = value;
            }
        }
        
        /// <summary>
        /// List of OperationDisplayDataDataContract items; BusinessOperationName and
        /// CurrentNAOperationId below are separate scalar members and are not computed from this
        /// list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> FoundBusinessOperations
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
        
        /// <summary>
        /// First of four name strings (location, country, province, city) stored independently;
        /// nothing checks that they describe the same place or derives one from another.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedLocationName
        {
            get
            {
                return this._selectedLocationName;
            }
            set
            {
                this._selectedLocationName = value;
            }
        }
        
        /// <summary>
        /// Independent of SelectedLocationName and the province and city members; null and empty
        /// are passed through as received.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedCountryName
        {
            get
            {
                return this._selectedCountryName;
            }
            set
            {
                this._selectedCountryName = value;
            }
        }
        
        /// <summary>
        /// Stored as given, like the other selected-name strings; the setter does no trimming,
        /// casing or validation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedProvinceName
        {
            get
            {
                return this._selectedProvinceName;
            }
            set
            {
                this._selectedProvinceName = value;
            }
        }
        
        /// <summary>
        /// Last of the four selected-name strings; a reader that joins them for display must allow
        /// any of them to be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedCityName
        {
            get
            {
                return this._selectedCityName;
            }
            set
            {
                this._selectedCityName = value;
            }
        }
        
        /// <summary>
        /// Plain string carried alongside FoundBusinessOperations; the setter does not look it up
        /// in that list, so the two can disagree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        /// <summary>
        /// Nullable long identifier; null means no identifier was supplied, which a reader must
        /// keep apart from an id of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> CurrentNAOperationId
        {
            get
            {
                return this._currentNAOperationId;
            }
            set
            {
                this._currentNAOperationId = value;
            }
        }
        
        /// <summary>
        /// Nullable long that this message only carries; it is not used by any member of this
        /// class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> AsyncRequestId
        {
            get
            {
                return this._asyncRequestId;
            }
            set
            {
                this._asyncRequestId = value;
            }
        }
        
        /// <summary>
        /// List of strings passed through unchanged; how values are matched against it, including
        /// case sensitivity, is decided by the reader.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> AllowedOperationTypeFilters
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
        
        /// <summary>
        /// List of long ids; the property name as spelled here is the wire element name, so
        /// changing the spelling changes the contract for existing clients. ExcludedAcquisitions
        /// has the same type and is stored separately.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedAcquistions
        {
            get
            {
                return this._selectedAcquistions;
            }
            set
            {
                this._selectedAcquistions = value;
            }
        }
        
        /// <summary>
        /// List of long ids; ExcludedNeeds has the same type and is kept in its own field, so an id
        /// may appear in both unless the caller prevents it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedNeeds
        {
            get
            {
                return this._selectedNeeds;
            }
            set
            {
                this._selectedNeeds = value;
            }
        }
        
        /// <summary>
        /// First of a page number, start index and end index trio for acquisitions; all three are
        /// nullable and set separately, so any consistency between them is kept by the caller that
        /// assigns them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AcquisitionsPageNumber
        {
            get
            {
                return this._acquisitionsPageNumber;
            }
            set
            {
                this._acquisitionsPageNumber = value;
            }
        }
        
        /// <summary>
        /// Stored without bounds checks; a negative value, or one larger than AcquisitionsEndIndex,
        /// is accepted and passed on unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AcquisitionsStartIndex
        {
            get
            {
                return this._acquisitionsStartIndex;
            }
            set
            {
                this._acquisitionsStartIndex = value;
            }
        }
        
        /// <summary>
        /// Nullable int; whether this bound is inclusive or exclusive is not defined by this class,
        /// so readers must follow the convention of the caller that computes it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AcquisitionsEndIndex
        {
            get
            {
                return this._acquisitionsEndIndex;
            }
            set
            {
                this._acquisitionsEndIndex = value;
            }
        }
        
        /// <summary>
        /// Same trio pattern as the acquisitions paging members, kept in separate fields so paging
        /// values for one list never alter the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NeedsPageNumber
        {
            get
            {
                return this._needsPageNumber;
            }
            set
            {
                this._needsPageNumber = value;
            }
        }
        
        /// <summary>
        /// No check against NeedsEndIndex or NeedsPageNumber is made, and a null start index is an
        /// accepted stored state.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NeedsStartIndex
        {
            get
            {
                return this._needsStartIndex;
            }
            set
            {
                this._needsStartIndex = value;
            }
        }
        
        /// <summary>
        /// Closes the needs paging trio; LoadedNeedPage near the end of the class is another
        /// nullable int that no code here links to this one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NeedsEndIndex
        {
            get
            {
                return this._needsEndIndex;
            }
            set
            {
                this._needsEndIndex = value;
            }
        }
        
        /// <summary>
        /// Search text stored verbatim; the class does no escaping or trimming, so whitespace and
        /// special characters reach the reader exactly as set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AcquisitionsQuickSearchText
        {
            get
            {
                return this._acquisitionsQuickSearchText;
            }
            set
            {
                this._acquisitionsQuickSearchText = value;
            }
        }
        
        /// <summary>
        /// List of AcquisitionsSearchQueryResultSetDataContract rows; its length is not tied to the
        /// paging indices above, and, unlike the relate-with-procedure search, no TotalRows member
        /// accompanies it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchQueryResultSetDataContract> AcquisitionsSearchResult
        {
            get
            {
                return this._acquisitionsSearchResult;
            }
            set
            {
                this._acquisitionsSearchResult = value;
            }
        }
        
        /// <summary>
        /// Counterpart of AcquisitionsQuickSearchText for the needs list, stored verbatim in its
        /// own field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NeedsQuickSearchText
        {
            get
            {
                return this._needsQuickSearchText;
            }
            set
            {
                this._needsQuickSearchText = value;
            }
        }
        
        /// <summary>
        /// List of NeedsSearchQueryResultSetDataContract rows, a different element type from
        /// AcquisitionsSearchResult, so the two result lists are not interchangeable.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.NeedsSearchQueryResultSetDataContract> NeedsSearchResult
        {
            get
            {
                return this._needsSearchResult;
            }
            set
            {
                this._needsSearchResult = value;
            }
        }
        
        /// <summary>
        /// List of message strings; an empty list and a null list are different states, so a reader
        /// checking for errors has to test both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ValidationListErrors
        {
            get
            {
                return this._validationListErrors;
            }
            set
            {
                this._validationListErrors = value;
            }
        }
        
        /// <summary>
        /// A list separate from ValidationListErrors; the ImportErrorMessages string and the
        /// hasImportErrors flag further down are not computed from it, so the three can disagree if
        /// the caller sets them inconsistently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ImportingValidationListErrors
        {
            get
            {
                return this._importingValidationListErrors;
            }
            set
            {
                this._importingValidationListErrors = value;
            }
        }
        
        /// <summary>
        /// Same element type as ProcedureProfileCatalogList; keeping it in a separate field lets a
        /// search result travel without replacing the full list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> ProcedureProfileCatalogSearchResultList
        {
            get
            {
                return this._procedureProfileCatalogSearchResultList;
            }
            set
            {
                this._procedureProfileCatalogSearchResultList = value;
            }
        }
        
        /// <summary>
        /// List of long ids; ProcedureSelectionText and ProcedureSelectionEntities carry related
        /// data in other forms but are never derived from this list here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ProcedureSelection
        {
            get
            {
                return this._procedureSelection;
            }
            set
            {
                this._procedureSelection = value;
            }
        }
        
        /// <summary>
        /// Single string kept apart from the ProcedureSelection id list; the setter does not parse
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureSelectionText
        {
            get
            {
                return this._procedureSelectionText;
            }
            set
            {
                this._procedureSelectionText = value;
            }
        }
        
        /// <summary>
        /// List of SubProcedureTypeItemDataContract items; SubProcedureTypeListFiltered has the
        /// same element type and is filled independently, since this class applies no filter.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> SubProcedureTypeList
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
        
        /// <summary>
        /// Nothing here computes this list from SubProcedureTypeList; when both are sent, their
        /// relation depends on the caller that filled them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> SubProcedureTypeListFiltered
        {
            get
            {
                return this._subProcedureTypeListFiltered;
            }
            set
            {
                this._subProcedureTypeListFiltered = value;
            }
        }
        
        /// <summary>
        /// XML carried as a plain string; it is neither parsed nor validated on set, so malformed
        /// content travels unchanged until a reader parses it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureWithSubTypeListXML
        {
            get
            {
                return this._procedureWithSubTypeListXML;
            }
            set
            {
                this._procedureWithSubTypeListXML = value;
            }
        }
        
        /// <summary>
        /// Nullable bool with three states: true, false and null for not set; a reader that coerces
        /// null to false merges two of those states.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowSubProcedureType
        {
            get
            {
                return this._showSubProcedureType;
            }
            set
            {
                this._showSubProcedureType = value;
            }
        }
        
        /// <summary>
        /// List of GetAPPPreviousVersionListQueryResultSetDataContract rows; HidePreviousVersions
        /// is a separate flag and neither clears nor replaces this list when set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.GetAPPPreviousVersionListQueryResultSetDataContract> PreviousVersionsList
        {
            get
            {
                return this._previousVersionsList;
            }
            set
            {
                this._previousVersionsList = value;
            }
        }
        
        /// <summary>
        /// Independent of PreviousVersionsList, so this flag can be true while the list still holds
        /// rows.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HidePreviousVersions
        {
            get
            {
                return this._hidePreviousVersions;
            }
            set
            {
                this._hidePreviousVersions = value;
            }
        }
        
        /// <summary>
        /// Nullable int paired by name with CurrentRemoveItemDescription; the two are not validated
        /// against each other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentRemoveItem
        {
            get
            {
                return this._currentRemoveItem;
            }
            set
            {
                this._currentRemoveItem = value;
            }
        }
        
        /// <summary>
        /// Text stored as given; a non-null description alongside a null CurrentRemoveItem is an
        /// accepted state.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentRemoveItemDescription
        {
            get
            {
                return this._currentRemoveItemDescription;
            }
            set
            {
                this._currentRemoveItemDescription = value;
            }
        }
        
        /// <summary>
        /// One ProcedureProfileCatalogDataContract instance; nothing checks that it is present in
        /// ProcedureProfileCatalogList or ProcedureSelectionEntities.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract SelectedPPCToDelete
        {
            get
            {
                return this._selectedPPCToDelete;
            }
            set
            {
                this._selectedPPCToDelete = value;
            }
        }
        
        /// <summary>
        /// List of the same element type as ProcedureProfileCatalogList; its count need not match
        /// ProcedureSelection, because the two lists are set separately.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogDataContract> ProcedureSelectionEntities
        {
            get
            {
                return this._procedureSelectionEntities;
            }
            set
            {
                this._procedureSelectionEntities = value;
            }
        }
        
        /// <summary>
        /// Despite the plural in its name, this holds a single CategoryRefDataDataContract, the
        /// element type of CategoriesAcquisitionFilterList.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract SelectedCategoriesAcquisitionDelete
        {
            get
            {
                return this._selectedCategoriesAcquisitionDelete;
            }
            set
            {
                this._selectedCategoriesAcquisitionDelete = value;
            }
        }
        
        /// <summary>
        /// Nullable bool; null, true and false are three distinct wire states.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> LatestAPP
        {
            get
            {
                return this._latestAPP;
            }
            set
            {
                this._latestAPP = value;
            }
        }
        
        /// <summary>
        /// List of CategoryRefDataDataContract; the same element type is used by
        /// CategoriesNeedFilterList, AcquisitionCategoryList and RelateWithProcedureCategoryList,
        /// each in its own field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> CategoriesAcquisitionFilterList
        {
            get
            {
                return this._categoriesAcquisitionFilterList;
            }
            set
            {
                this._categoriesAcquisitionFilterList = value;
            }
        }
        
        /// <summary>
        /// Nullable int stored as given; it is not computed from any list here, so it can differ
        /// from the number of rows in AcquisitionsSearchResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PlanedAcquisitionCurrentCount
        {
            get
            {
                return this._planedAcquisitionCurrentCount;
            }
            set
            {
                this._planedAcquisitionCurrentCount = value;
            }
        }
        
        /// <summary>
        /// A single category object, the needs counterpart of SelectedCategoriesAcquisitionDelete.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract SelectedCategoriesNeedDelete
        {
            get
            {
                return this._selectedCategoriesNeedDelete;
            }
            set
            {
                this._selectedCategoriesNeedDelete = value;
            }
        }
        
        /// <summary>
        /// Kept in a separate member from CategoriesAcquisitionFilterList, so categories for needs
        /// and for acquisitions are replaced independently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> CategoriesNeedFilterList
        {
            get
            {
                return this._categoriesNeedFilterList;
            }
            set
            {
                this._categoriesNeedFilterList = value;
            }
        }
        
        /// <summary>
        /// Nullable int set independently of NeedsSearchResult; a null count means none was
        /// supplied, not zero.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AdditionalNeedsCurrentCount
        {
            get
            {
                return this._additionalNeedsCurrentCount;
            }
            set
            {
                this._additionalNeedsCurrentCount = value;
            }
        }
        
        /// <summary>
        /// A single LocationRefDataDataContract, the element type of AcquisitionLocationList;
        /// membership in that list is not checked.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract SelectedLocationDelete
        {
            get
            {
                return this._selectedLocationDelete;
            }
            set
            {
                this._selectedLocationDelete = value;
            }
        }
        
        /// <summary>
        /// List of LocationRefDataDataContract entries; the selected-name strings earlier in the
        /// class are not derived from it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> AcquisitionLocationList
        {
            get
            {
                return this._acquisitionLocationList;
            }
            set
            {
                this._acquisitionLocationList = value;
            }
        }
        
        /// <summary>
        /// First of three categorization members, a code string, a nullable catalog version and a
        /// main identifier string, all stored independently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategorizationCode
        {
            get
            {
                return this._categorizationCode;
            }
            set
            {
                this._categorizationCode = value;
            }
        }
        
        /// <summary>
        /// Nullable int; null means no version was given and must not be read as version 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CategorizationCatalogVersion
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
        
        /// <summary>
        /// String stored as given; no relation to CategorizationCode is enforced.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategorizationMainIdentifier
        {
            get
            {
                return this._categorizationMainIdentifier;
            }
            set
            {
                this._categorizationMainIdentifier = value;
            }
        }
        
        /// <summary>
        /// Another single CategoryRefDataDataContract, distinct from the acquisition, need and
        /// relate-with-procedure selected-category members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract SelectedCategoryDelete
        {
            get
            {
                return this._selectedCategoryDelete;
            }
            set
            {
                this._selectedCategoryDelete = value;
            }
        }
        
        /// <summary>
        /// Same element type as CategoriesAcquisitionFilterList but held in its own field, so
        /// replacing one list leaves the other as it was.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> AcquisitionCategoryList
        {
            get
            {
                return this._acquisitionCategoryList;
            }
            set
            {
                this._acquisitionCategoryList = value;
            }
        }
        
        /// <summary>
        /// First of ten nullable bool PPCAction flags, covering add, remove, import and export for
        /// acquisitions and for needs, then save and relate; each is set separately and none is
        /// computed from another.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionAddAcquisitionAvailable
        {
            get
            {
                return this._pPCActionAddAcquisitionAvailable;
            }
            set
            {
                this._pPCActionAddAcquisitionAvailable = value;
            }
        }
        
        /// <summary>
        /// No dependency on PPCActionAddAcquisitionAvailable is coded, so remove may be available
        /// while add is not, or the reverse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionRemoveAcquisitionAvailable
        {
            get
            {
                return this._pPCActionRemoveAcquisitionAvailable;
            }
            set
            {
                this._pPCActionRemoveAcquisitionAvailable = value;
            }
        }
        
        /// <summary>
        /// Nullable flag independent of hasImportErrors and HasAppImportingFinished further down.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionImportAcquisitionsAvailable
        {
            get
            {
                return this._pPCActionImportAcquisitionsAvailable;
            }
            set
            {
                this._pPCActionImportAcquisitionsAvailable = value;
            }
        }
        
        /// <summary>
        /// A null value leaves the choice to whatever default the reader applies for a missing
        /// flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionExportAcquisitionsAvailable
        {
            get
            {
                return this._pPCActionExportAcquisitionsAvailable;
            }
            set
            {
                this._pPCActionExportAcquisitionsAvailable = value;
            }
        }
        
        /// <summary>
        /// Needs counterpart of PPCActionAddAcquisitionAvailable, stored in its own field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionAddNeedAvailable
        {
            get
            {
                return this._pPCActionAddNeedAvailable;
            }
            set
            {
                this._pPCActionAddNeedAvailable = value;
            }
        }
        
        /// <summary>
        /// Stored independently of NeedRemoveContextMenuVisible, so the two flags can hold
        /// different values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionRemoveNeedAvailable
        {
            get
            {
                return this._pPCActionRemoveNeedAvailable;
            }
            set
            {
                this._pPCActionRemoveNeedAvailable = value;
            }
        }
        
        /// <summary>
        /// Nullable import flag for needs, separate from the acquisitions import flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionImportNeedsAvailable
        {
            get
            {
                return this._pPCActionImportNeedsAvailable;
            }
            set
            {
                this._pPCActionImportNeedsAvailable = value;
            }
        }
        
        /// <summary>
        /// Export flag for needs; true, false and null are all possible.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionExportNeedsAvailable
        {
            get
            {
                return this._pPCActionExportNeedsAvailable;
            }
            set
            {
                this._pPCActionExportNeedsAvailable = value;
            }
        }
        
        /// <summary>
        /// One flag whose name covers both acquisitions and needs; it is not combined from the
        /// per-list flags above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionSaveAcquisitionNeedAvailable
        {
            get
            {
                return this._pPCActionSaveAcquisitionNeedAvailable;
            }
            set
            {
                this._pPCActionSaveAcquisitionNeedAvailable = value;
            }
        }
        
        /// <summary>
        /// The last PPCAction flag and the only one whose name lacks the Available suffix; because
        /// the property name is the wire element name, adding the suffix would change the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> PPCActionRelateWithProcedures
        {
            get
            {
                return this._pPCActionRelateWithProcedures;
            }
            set
            {
                this._pPCActionRelateWithProcedures = value;
            }
        }
        
        /// <summary>
        /// SelectAllAcq and SelectAllAcqItems are two distinct flags; nothing keeps them equal, and
        /// setting either one leaves SelectedAcquistions and ExcludedAcquisitions unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SelectAllAcq
        {
            get
            {
                return this._selectAllAcq;
            }
            set
            {
                this._selectAllAcq = value;
            }
        }
        
        /// <summary>
        /// Second select-all flag for acquisitions, three-state like the others.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SelectAllAcqItems
        {
            get
            {
                return this._selectAllAcqItems;
            }
            set
            {
                this._selectAllAcqItems = value;
            }
        }
        
        /// <summary>
        /// Needs counterpart of SelectAllAcq; setting it does not touch SelectedNeeds or
        /// ExcludedNeeds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SelectAllNeed
        {
            get
            {
                return this._selectAllNeed;
            }
            set
            {
                this._selectAllNeed = value;
            }
        }
        
        /// <summary>
        /// Paired with SelectAllNeed and stored independently of it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SelectAllNeedItems
        {
            get
            {
                return this._selectAllNeedItems;
            }
            set
            {
                this._selectAllNeedItems = value;
            }
        }
        
        /// <summary>
        /// List of long ids of the same type as SelectedAcquistions; overlap between the two lists
        /// is not prevented here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ExcludedAcquisitions
        {
            get
            {
                return this._excludedAcquisitions;
            }
            set
            {
                this._excludedAcquisitions = value;
            }
        }
        
        /// <summary>
        /// Needs counterpart of ExcludedAcquisitions; duplicate ids within the list are kept as
        /// given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> ExcludedNeeds
        {
            get
            {
                return this._excludedNeeds;
            }
            set
            {
                this._excludedNeeds = value;
            }
        }
        
        /// <summary>
        /// Separate from PPCActionRemoveAcquisitionAvailable, so this visibility flag can be true
        /// while that action flag is false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AcquisitionRemoveContextMenuVisible
        {
            get
            {
                return this._acquisitionRemoveContextMenuVisible;
            }
            set
            {
                this._acquisitionRemoveContextMenuVisible = value;
            }
        }
        
        /// <summary>
        /// Needs counterpart of AcquisitionRemoveContextMenuVisible, stored independently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> NeedRemoveContextMenuVisible
        {
            get
            {
                return this._needRemoveContextMenuVisible;
            }
            set
            {
                this._needRemoveContextMenuVisible = value;
            }
        }
        
        /// <summary>
        /// Nullable completion flag; null is distinct from false, so a reader can only tell "not
        /// finished" from "not reported" by checking HasValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAppCloningFinished
        {
            get
            {
                return this._hasAppCloningFinished;
            }
            set
            {
                this._hasAppCloningFinished = value;
            }
        }
        
        /// <summary>
        /// Independent of hasImportErrors, so a finished import that also reports errors can be
        /// represented.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAppImportingFinished
        {
            get
            {
                return this._hasAppImportingFinished;
            }
            set
            {
                this._hasAppImportingFinished = value;
            }
        }
        
        /// <summary>
        /// Carried as a body part like the rest; no member of this class reads it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPostBack
        {
            get
            {
                return this._isPostBack;
            }
            set
            {
                this._isPostBack = value;
            }
        }
        
        /// <summary>
        /// Nullable double with no range check, so the scale of the value is whatever the caller
        /// uses; the setter also accepts NaN and infinities.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<double> MinimaCuantiaPercentage
        {
            get
            {
                return this._minimaCuantiaPercentage;
            }
            set
            {
                this._minimaCuantiaPercentage = value;
            }
        }
        
        /// <summary>
        /// One string despite the plural name, distinct from the ImportingValidationListErrors
        /// list; any joining of several messages into it is done by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ImportErrorMessages
        {
            get
            {
                return this._importErrorMessages;
            }
            set
            {
                this._importErrorMessages = value;
            }
        }
        
        /// <summary>
        /// Carried next to ImportErrorMessages and ImportSuccessMessage; all three may be set at
        /// once because setting one never clears the others.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ImportWarningMessage
        {
            get
            {
                return this._importWarningMessage;
            }
            set
            {
                this._importWarningMessage = value;
            }
        }
        
        /// <summary>
        /// Success text stored as given; setting it does not reset hasImportErrors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ImportSuccessMessage
        {
            get
            {
                return this._importSuccessMessage;
            }
            set
            {
                this._importSuccessMessage = value;
            }
        }
        
        /// <summary>
        /// Unlike every other property here, this name starts with a lowercase letter, and since
        /// the body part name comes from the property name, clients must use that exact casing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> hasImportErrors
        {
            get
            {
                return this._hasImportErrors;
            }
            set
            {
                this._hasImportErrors = value;
            }
        }
        
        /// <summary>
        /// Nullable flag stored beside CurrentStep; setting it does not change CurrentStep.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> LockSteps
        {
            get
            {
                return this._lockSteps;
            }
            set
            {
                this._lockSteps = value;
            }
        }
        
        /// <summary>
        /// Plain string; the setter accepts null, empty or any text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string APPCreateAuthorName
        {
            get
            {
                return this._aPPCreateAuthorName;
            }
            set
            {
                this._aPPCreateAuthorName = value;
            }
        }
        
        /// <summary>
        /// Error text separate from the import message strings; null and empty are both accepted
        /// and stay distinct.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OperationErrorMessage
        {
            get
            {
                return this._operationErrorMessage;
            }
            set
            {
                this._operationErrorMessage = value;
            }
        }
        
        /// <summary>
        /// Three-state flag, independent of ShowSubProcedureType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> EnableProcedureType
        {
            get
            {
                return this._enableProcedureType;
            }
            set
            {
                this._enableProcedureType = value;
            }
        }
        
        /// <summary>
        /// Holds only a nullable flag, not any details behind it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> TaskOwnersValidation
        {
            get
            {
                return this._taskOwnersValidation;
            }
            set
            {
                this._taskOwnersValidation = value;
            }
        }
        
        /// <summary>
        /// Identifier kept as a string with no parsing or format check; TaskApprovalModelKey near
        /// the top is a separate string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ApprovalWorkflowUniqueIdentifier
        {
            get
            {
                return this._approvalWorkflowUniqueIdentifier;
            }
            set
            {
                this._approvalWorkflowUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// String passed through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureHookName
        {
            get
            {
                return this._procedureHookName;
            }
            set
            {
                this._procedureHookName = value;
            }
        }
        
        /// <summary>
        /// A string rather than an enumeration, so any value, including ones a reader does not
        /// recognise, deserializes without error.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentType
        {
            get
            {
                return this._documentType;
            }
            set
            {
                this._documentType = value;
            }
        }
        
        /// <summary>
        /// Nullable long identifier; null means not supplied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PPIId
        {
            get
            {
                return this._pPIId;
            }
            set
            {
                this._pPIId = value;
            }
        }
        
        /// <summary>
        /// CanChangeTeam, HasAccessToManageTeam, IsTeamEditable and UsingTeams are four separate
        /// nullable flags, and none is derived from another here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanChangeTeam
        {
            get
            {
                return this._canChangeTeam;
            }
            set
            {
                this._canChangeTeam = value;
            }
        }
        
        /// <summary>
        /// Access flag stored independently of Team and AvailableTeams.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToManageTeam
        {
            get
            {
                return this._hasAccessToManageTeam;
            }
            set
            {
                this._hasAccessToManageTeam = value;
            }
        }
        
        /// <summary>
        /// A single ProcedureTeamDataContract, the element type of AvailableTeams; no check ties it
        /// to an entry of that list or to OriginalAppTeamId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract Team
        {
            get
            {
                return this._team;
            }
            set
            {
                this._team = value;
            }
        }
        
        /// <summary>
        /// May be null, empty or hold entries regardless of the UsingTeams value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract> AvailableTeams
        {
            get
            {
                return this._availableTeams;
            }
            set
            {
                this._availableTeams = value;
            }
        }
        
        /// <summary>
        /// Three-state flag; when it is false or null the team members can still carry values,
        /// since nothing clears them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UsingTeams
        {
            get
            {
                return this._usingTeams;
            }
            set
            {
                this._usingTeams = value;
            }
        }
        
        /// <summary>
        /// List of UserRefPopupUserSearchDataContract items carried as is.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefPopupUserSearchDataContract> Users
        {
            get
            {
                return this._users;
            }
            set
            {
                this._users = value;
            }
        }
        
        /// <summary>
        /// List of CompanyRefDropDownDataContract items; CompanyUserCodes is a separate string list
        /// with no coded link to it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract> Companies
        {
            get
            {
                return this._companies;
            }
            set
            {
                this._companies = value;
            }
        }
        
        /// <summary>
        /// List of strings whose order and length need not match Companies or Users.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CompanyUserCodes
        {
            get
            {
                return this._companyUserCodes;
            }
            set
            {
                this._companyUserCodes = value;
            }
        }
        
        /// <summary>
        /// List of GetBusinessUnitsByCompanyCodeQueryResultSetDataContract rows, stored as given
        /// without filtering by any company member here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs
        {
            get
            {
                return this._bUs;
            }
            set
            {
                this._bUs = value;
            }
        }
        
        /// <summary>
        /// List of UsersGroupDataContract entries, held apart from AvailableTeams.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupDataContract> AvailableUsersGroups
        {
            get
            {
                return this._availableUsersGroups;
            }
            set
            {
                this._availableUsersGroups = value;
            }
        }
        
        /// <summary>
        /// Nullable flag that is not computed from Team or OriginalAppTeamId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowTeamAlert
        {
            get
            {
                return this._showTeamAlert;
            }
            set
            {
                this._showTeamAlert = value;
            }
        }
        
        /// <summary>
        /// Nullable long; any comparison with Team is left to the reader, since the class stores
        /// both without linking them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> OriginalAppTeamId
        {
            get
            {
                return this._originalAppTeamId;
            }
            set
            {
                this._originalAppTeamId = value;
            }
        }
        
        /// <summary>
        /// Argument string kept verbatim; splitting or parsing it is up to the reader.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ChangeDocStatePostbackArguments
        {
            get
            {
                return this._changeDocStatePostbackArguments;
            }
            set
            {
                this._changeDocStatePostbackArguments = value;
            }
        }
        
        /// <summary>
        /// String kept verbatim, with no parsing on set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AnnualPurchasingPlanTaskAlertsCallbackAction
        {
            get
            {
                return this._annualPurchasingPlanTaskAlertsCallbackAction;
            }
            set
            {
                this._annualPurchasingPlanTaskAlertsCallbackAction = value;
            }
        }
        
        /// <summary>
        /// HasAccessToViewAPP, HasAccessToWriteAPP and HasAccessToCreateAPP are separate nullable
        /// flags; write does not imply view here, because no code relates them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToViewAPP
        {
            get
            {
                return this._hasAccessToViewAPP;
            }
            set
            {
                this._hasAccessToViewAPP = value;
            }
        }
        
        /// <summary>
        /// Stored independently of HasAccessToViewAPP, so the two can disagree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToWriteAPP
        {
            get
            {
                return this._hasAccessToWriteAPP;
            }
            set
            {
                this._hasAccessToWriteAPP = value;
            }
        }
        
        /// <summary>
        /// Plain string stored as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProfileName
        {
            get
            {
                return this._profileName;
            }
            set
            {
                this._profileName = value;
            }
        }
        
        /// <summary>
        /// First of four message strings (header, footer, acquisitions, needs), each stored on its
        /// own; none is composed from the others.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MessageInfoHeader
        {
            get
            {
                return this._messageInfoHeader;
            }
            set
            {
                this._messageInfoHeader = value;
            }
        }
        
        /// <summary>
        /// Footer text, independent of the header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MessageInfoFooter
        {
            get
            {
                return this._messageInfoFooter;
            }
            set
            {
                this._messageInfoFooter = value;
            }
        }
        
        /// <summary>
        /// Separate from MessageInfoNeeds, so each list can carry its own message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MessageInfoAcquisitions
        {
            get
            {
                return this._messageInfoAcquisitions;
            }
            set
            {
                this._messageInfoAcquisitions = value;
            }
        }
        
        /// <summary>
        /// Stored as given, like the other message strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MessageInfoNeeds
        {
            get
            {
                return this._messageInfoNeeds;
            }
            set
            {
                this._messageInfoNeeds = value;
            }
        }
        
        /// <summary>
        /// Starts the relate-with-procedure group: search text, selected category, category list, a
        /// type flag, an acquisition, results, a total row count and a paging trio.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RelateWithProcedureQuickSearchText
        {
            get
            {
                return this._relateWithProcedureQuickSearchText;
            }
            set
            {
                this._relateWithProcedureQuickSearchText = value;
            }
        }
        
        /// <summary>
        /// A single CategoryRefDataDataContract, distinct from the other selected-category members,
        /// so each category list keeps its own selection.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract RelateWithProcedureSelectedCategoryDelete
        {
            get
            {
                return this._relateWithProcedureSelectedCategoryDelete;
            }
            set
            {
                this._relateWithProcedureSelectedCategoryDelete = value;
            }
        }
        
        /// <summary>
        /// Category list for this group, held in its own field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract> RelateWithProcedureCategoryList
        {
            get
            {
                return this._relateWithProcedureCategoryList;
            }
            set
            {
                this._relateWithProcedureCategoryList = value;
            }
        }
        
        /// <summary>
        /// Three-state flag stored independently of the rest of the group.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> RelateWithProcedureTypeFromAcquisition
        {
            get
            {
                return this._relateWithProcedureTypeFromAcquisition;
            }
            set
            {
                this._relateWithProcedureTypeFromAcquisition = value;
            }
        }
        
        /// <summary>
        /// Same type as CurrentAnnualPurchasingPlanA and CurrentAnnualPurchasingPlanN but a
        /// separate slot; setting it does not change those.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanNADataContract AcquisitionToRelateWithProcedure
        {
            get
            {
                return this._acquisitionToRelateWithProcedure;
            }
            set
            {
                this._acquisitionToRelateWithProcedure = value;
            }
        }
        
        /// <summary>
        /// List of GetBuyerDossiersToRelateWithAPPsQueryResultSetDataContract rows; its length is
        /// not tied to the paging values below.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerDossiersToRelateWithAPPsQueryResultSetDataContract> RelateWithProceduresSearchResult
        {
            get
            {
                return this._relateWithProceduresSearchResult;
            }
            set
            {
                this._relateWithProceduresSearchResult = value;
            }
        }
        
        /// <summary>
        /// Nullable int not derived from RelateWithProceduresSearchResult; with paging the list can
        /// hold only one page, so for example a total of 25 can arrive with a list of 10 rows.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> RelateWithProceduresSearchResultTotalRows
        {
            get
            {
                return this._relateWithProceduresSearchResultTotalRows;
            }
            set
            {
                this._relateWithProceduresSearchResultTotalRows = value;
            }
        }
        
        /// <summary>
        /// Page number for this search, stored without range checks; a null page is an accepted
        /// state.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> RelateWithProcedurePageNumber
        {
            get
            {
                return this._relateWithProcedurePageNumber;
            }
            set
            {
                this._relateWithProcedurePageNumber = value;
            }
        }
        
        /// <summary>
        /// No check against RelateWithProcedureEndIndex or the page number is made.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> RelateWithProcedureStartIndex
        {
            get
            {
                return this._relateWithProcedureStartIndex;
            }
            set
            {
                this._relateWithProcedureStartIndex = value;
            }
        }
        
        /// <summary>
        /// Closes the paging trio for this search.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> RelateWithProcedureEndIndex
        {
            get
            {
                return this._relateWithProcedureEndIndex;
            }
            set
            {
                this._relateWithProcedureEndIndex = value;
            }
        }
        
        /// <summary>
        /// List of long ids, independent of ListRelatedProcedures.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SelectedRelatedProcedures
        {
            get
            {
                return this._selectedRelatedProcedures;
            }
            set
            {
                this._selectedRelatedProcedures = value;
            }
        }
        
        /// <summary>
        /// One of two separate confirmation flags, for categories and for types; both may be true
        /// at once.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowRelatedProceduresConfirmDifferentCategoriesMessage
        {
            get
            {
                return this._showRelatedProceduresConfirmDifferentCategoriesMessage;
            }
            set
            {
                this._showRelatedProceduresConfirmDifferentCategoriesMessage = value;
            }
        }
        
        /// <summary>
        /// Counterpart of the categories confirmation flag, stored independently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowRelatedProceduresConfirmDifferentTypesMessage
        {
            get
            {
                return this._showRelatedProceduresConfirmDifferentTypesMessage;
            }
            set
            {
                this._showRelatedProceduresConfirmDifferentTypesMessage = value;
            }
        }
        
        /// <summary>
        /// List of AcquisitionRelatedProceduresDataContract items; its entries are not checked
        /// against SelectedRelatedProcedures.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AcquisitionRelatedProceduresDataContract> ListRelatedProcedures
        {
            get
            {
                return this._listRelatedProcedures;
            }
            set
            {
                this._listRelatedProcedures = value;
            }
        }
        
        /// <summary>
        /// Third access flag, separate from the view and write flags declared earlier.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccessToCreateAPP
        {
            get
            {
                return this._hasAccessToCreateAPP;
            }
            set
            {
                this._hasAccessToCreateAPP = value;
            }
        }
        
        /// <summary>
        /// Stored independently of CanChangeTeam and HasAccessToManageTeam, so all three can
        /// disagree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsTeamEditable
        {
            get
            {
                return this._isTeamEditable;
            }
            set
            {
                this._isTeamEditable = value;
            }
        }
        
        /// <summary>
        /// Nullable int separate from AcquisitionsPageNumber; the two can hold different pages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> LoadedAcquisitionPage
        {
            get
            {
                return this._loadedAcquisitionPage;
            }
            set
            {
                this._loadedAcquisitionPage = value;
            }
        }
        
        /// <summary>
        /// Separate from NeedsPageNumber, so the two can hold different pages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> LoadedNeedPage
        {
            get
            {
                return this._loadedNeedPage;
            }
            set
            {
                this._loadedNeedPage = value;
            }
        }
        
        /// <summary>
        /// String reference paired by name with BuyerDossierId; nothing checks that they refer to
        /// the same record.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierReference
        {
            get
            {
                return this._buyerDossierReference;
            }
            set
            {
                this._buyerDossierReference = value;
            }
        }
        
        /// <summary>
        /// Nullable long id; null means no id was supplied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> BuyerDossierId
        {
            get
            {
                return this._buyerDossierId;
            }
            set
            {
                this._buyerDossierId = value;
            }
        }
        
        /// <summary>
        /// Identifier held as a string, with no format check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AcqUniqueIdentifier
        {
            get
            {
                return this._acqUniqueIdentifier;
            }
            set
            {
                this._acqUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// AcquisitionsMaintainPreviousValues and ExecuteAcquisitionsSearch are two separate flags;
        /// neither triggers any action inside this class, which only stores them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AcquisitionsMaintainPreviousValues
        {
            get
            {
                return this._acquisitionsMaintainPreviousValues;
            }
            set
            {
                this._acquisitionsMaintainPreviousValues = value;
            }
        }
        
        /// <summary>
        /// A flag only; setting it runs no search.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ExecuteAcquisitionsSearch
        {
            get
            {
                return this._executeAcquisitionsSearch;
            }
            set
            {
                this._executeAcquisitionsSearch = value;
            }
        }
        
        /// <summary>
        /// Needs counterpart of AcquisitionsMaintainPreviousValues.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> NeedsMaintainPreviousValues
        {
            get
            {
                return this._needsMaintainPreviousValues;
            }
            set
            {
                this._needsMaintainPreviousValues = value;
            }
        }
        
        /// <summary>
        /// A flag only, like ExecuteAcquisitionsSearch.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ExecuteNeedsSearch
        {
            get
            {
                return this._executeNeedsSearch;
            }
            set
            {
                this._executeNeedsSearch = value;
            }
        }
        
        /// <summary>
        /// Nullable int not validated against YearsList.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelectYear
        {
            get
            {
                return this._selectYear;
            }
            set
            {
                this._selectYear = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject, whose contract is to hold data a data contract
        /// serializer read but could not map to a member, so it can be written back on a round
        /// trip. Having no message body attribute, it is not a separate body part of this message.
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
