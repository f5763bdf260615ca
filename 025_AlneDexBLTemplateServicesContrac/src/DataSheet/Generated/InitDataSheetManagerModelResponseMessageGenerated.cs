/*
 * Carries the state of a data sheet manager from a service operation back to its caller as a
 * single WCF response message. The class only holds data. Every property is a plain get/set pair
 * over its own private field, with no validation, defaulting or cross-checks, so any rule linking
 * two values lives in the code that fills or reads the message. Each public property except
 * ExtensionData is a message body part. ExtensionData holds serialized content that matched no
 * member, so it can be kept for a round trip. No call order is required: an instance is filled
 * through its setters and then handed to the service runtime.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    
    
    /// <summary>
    /// MessageContractAttribute makes this type define the shape of the SOAP message itself, rather
    /// than being one parameter inside it. No Name, Order or Namespace is set on any body member,
    /// so each part is written under its property name. Renaming a property therefore changes the
    /// wire contract, and clients built against the old name stop matching. The class derives from
    /// ResponseMessageDataContract, whose members are not declared here. It implements
    /// IExtensibleDataObject through the ExtensionData property at the end.
    /// </summary>
    [MessageContract()]
    public class InitDataSheetManagerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Each private field is read and written by exactly one property, and nothing else in the
        /// class touches it. The fields carry no serialization attributes, so what goes on the wire
        /// is decided by the MessageBodyMember attributes on the properties. A nullable enum such
        /// as this one starts as null, which is distinct from the enum's zero value.
        /// </summary>
        private System.Nullable<DataSheetManagerModeDataContract> _managerMode;
        
        /// <summary>
        /// Like the other enum-typed modes below, this mode is wrapped in Nullable so a response
        /// can leave it unset. Reading .Value on an unset mode throws InvalidOperationException.
        /// GetValueOrDefault() returns the enum's zero value instead, which cannot be told apart
        /// from an explicit zero-valued member.
        /// </summary>
        private System.Nullable<DataSheetQuestionsAvailabilityModeDataContract> _dataSheetQuestionsAvailabilityMode;
        
        private System.Nullable<DataSheetDocumentTypeDataContract> _documentType;
        
        private System.Nullable<DataSheetDocumentSourceTypeDataContract> _documentSource;
        
        /// <summary>
        /// Nothing in the class initialises this field or any other list-typed field. Each one
        /// holds its type's default until a setter runs, so a reader cannot assume a list is
        /// present just because the message was returned.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _includeModelKeys;
        
        /// <summary>
        /// The declared type is the interface IDataSheetDataContract, so any implementing object
        /// can be assigned. The serializer must be able to resolve that runtime type, for example
        /// as a known type, to write or read it; otherwise serialization fails.
        /// </summary>
        private IDataSheetDataContract _currentSheet;
        
        /// <summary>
        /// The owner id is a nullable long, so an unset id is null rather than 0. Code that treats
        /// 0 as "no owner" still has to handle null as a separate case.
        /// </summary>
        private System.Nullable<long> _sheetOwnerId;
        
        /// <summary>
        /// The string identifier for the sheet owner is held apart from the numeric SheetOwnerId.
        /// Nothing here keeps the two consistent, so a reader may receive either one, both or
        /// neither.
        /// </summary>
        private string _sheetOwnerUniqueIdentifier;
        
        private System.Nullable<DataSheetTypeDataContract> _dataSheetType;
        
        /// <summary>
        /// SummaryMode, UseDataSheetSummary and DataSheetSummaryDisplayed are separate members, and
        /// none is derived from another. A response can carry a summary mode while
        /// UseDataSheetSummary is null or false.
        /// </summary>
        private System.Nullable<DataSheetSummaryModeDataContract> _summaryMode;
        
        private CustomListDataContract<DataSheetDivisionInformationDataContract> _divisionInformations;
        
        /// <summary>
        /// Nullable bools such as this one have three states, and null means no value was set. In
        /// C#, UseDataSheetSummary == true evaluates to false for null, while reading .Value on
        /// null throws InvalidOperationException. Readers therefore need an explicit comparison or
        /// GetValueOrDefault().
        /// </summary>
        private System.Nullable<bool> _useDataSheetSummary;
        
        private System.Nullable<bool> _dataSheetSummaryDisplayed;
        
        /// <summary>
        /// This list uses the same element type as DivisionInformations but is a separate member.
        /// Assigning one leaves the other unchanged.
        /// </summary>
        private CustomListDataContract<DataSheetDivisionInformationDataContract> _printDivisionInformations;
        
        /// <summary>
        /// CurrentDivision, CurrentDivisionIdentifier and SelectedDivisionId each describe a
        /// division in a different form: an object, a string and a nullable long. The message keeps
        /// all three independently, so if readers rely on them agreeing, the producing side must
        /// set all three.
        /// </summary>
        private BusinessItemOutlineContainerDataContract _currentDivision;
        
        /// <summary>
        /// Divisions is a key/value list, unlike the richer DivisionInformations. The class neither
        /// sorts the pairs nor rejects duplicate keys.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _divisions;
        
        private DataSheetSelectionDataContract _currentDataSheetSelection;
        
        /// <summary>
        /// The question list is carried as assigned. No filtering by
        /// DataSheetQuestionsAvailabilityMode or by lots is applied in this class.
        /// </summary>
        private CustomListDataContract<QuestionHelperDataContract> _questionsList;
        
        private string _businessCardName;
        
        private CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
        
        /// <summary>
        /// The currency is a reference-data object, not a code string. No value in the message is
        /// converted or rounded here, whatever currency is set.
        /// </summary>
        private CurrencyRefDataDataContract _currentCurrency;
        
        private string _businessItemConfigurationName;
        
        private CustomListDataContract<PimRegistryEntityBoxItemDataContract> _questionnairePimRegistryList;
        
        private System.Nullable<bool> _useLotsFilter;
        
        private System.Nullable<bool> _lotsEnabled;
        
        private CustomListDataContract<LotDataContract> _lots;
        
        /// <summary>
        /// The selected lot identifiers are plain strings. The class does not check that each one
        /// matches an entry in Lots, so stale or duplicate identifiers pass through unchanged.
        /// </summary>
        private CustomListDataContract<string> _lotsSelectedIdentifier;
        
        private System.Nullable<bool> _lotsSelectedIdentifierEnabled;
        
        private string _currentDivisionIdentifier;
        
        private string _currentSectionIdentifier;
        
        /// <summary>
        /// CurrentLotIdentifier is a single string that is independent of LotsSelectedIdentifier.
        /// It is not required to appear in that list.
        /// </summary>
        private string _currentLotIdentifier;
        
        private string _parentModelKey;
        
        private string _parentControllerName;
        
        /// <summary>
        /// Updates come in single-item and list forms: DataSheetLineUpdates beside
        /// DataSheetLinesUpdates, and DataSheetOutlineUpdates beside DataSheetOutlinesUpdates. Both
        /// forms can be set in the same response, and nothing here merges them or decides which
        /// takes precedence.
        /// </summary>
        private BusinessItemOutlineContainerSimpleUpdateDataContract _dataSheetDivisionUpdates;
        
        private BusinessItemLineSimpleUpdateDataContract _dataSheetLineUpdates;
        
        private CustomListDataContract<BusinessItemLineSimpleUpdateDataContract> _dataSheetLinesUpdates;
        
        private BusinessItemOutlineSimpleUpdateDataContract _dataSheetOutlineUpdates;
        
        /// <summary>
        /// This list holds full BusinessItemOutlineDataContract items, not the simple-update type
        /// used by DataSheetOutlineUpdates. The two members are therefore not interchangeable when
        /// the message is filled.
        /// </summary>
        private CustomListDataContract<BusinessItemOutlineDataContract> _dataSheetOutlinesUpdates;
        
        private string _dataSheetPriceListQuestionOutlineIdentifier;
        
        private DataSheetDivisionQuestionsInformationDataContract _divisionQuestionsInformation;
        
        private System.Nullable<bool> _flatTreeInitialized;
        
        private System.Nullable<bool> _flatTreePrint;
        
        private System.Nullable<bool> _refreshFlatTreeRowModels;
        
        private System.Nullable<bool> _flatTreeSort;
        
        /// <summary>
        /// ReferencePosition is a nullable int. Zero is an ordinary int value, so null is the only
        /// way to send no position. A reader using GetValueOrDefault() would turn an unset position
        /// into position 0.
        /// </summary>
        private System.Nullable<int> _referencePosition;
        
        /// <summary>
        /// The reference, parent and template identifiers are stored as given. Nothing here checks
        /// that ReferenceParentIdentifier actually names the parent of ReferenceIdentifier.
        /// </summary>
        private string _referenceIdentifier;
        
        private string _referenceParentIdentifier;
        
        private string _templateIdentifier;
        
        /// <summary>
        /// MovedLineIdentifier, DestinationIdentifier and DestinationParentIdentifier are three
        /// unrelated strings as far as this class goes. They are not compared with each other or
        /// with the reference identifiers above.
        /// </summary>
        private string _movedLineIdentifier;
        
        private string _destinationIdentifier;
        
        private string _destinationParentIdentifier;
        
        /// <summary>
        /// The lines to remove are a list of identifier strings. Duplicates are kept, and no entry
        /// is checked against the lines or outlines carried elsewhere in the message.
        /// </summary>
        private CustomListDataContract<string> _linesToRemove;
        
        private System.Nullable<long> _selectedDivisionId;
        
        /// <summary>
        /// The root outlines share their element type with DataSheetOutlinesUpdates, but the two
        /// members are unrelated. Putting an outline in one does not add it to the other.
        /// </summary>
        private CustomListDataContract<BusinessItemOutlineDataContract> _divisionRootOutlines;
        
        private System.Nullable<bool> _saveBusinessItems;
        
        private System.Nullable<bool> _saveBusinessItemLineValues;
        
        private System.Nullable<bool> _savePriceListBusinessItemLineValues;
        
        private string _jSONBusinessItemValues;
        
        private string _jSONPriceListLineValues;
        
        /// <summary>
        /// AmendmentUniqueIdentifier, ModificationUniqueIdentifier and ContractUniqueIdentifier are
        /// separate strings. None of them is derived from, or checked against, the others.
        /// </summary>
        private string _amendmentUniqueIdentifier;
        
        private string _modificationUniqueIdentifier;
        
        private CustomListDataContract<BudgetGroupDataContract> _budgetGroups;
        
        /// <summary>
        /// The item box flag and the item box model key are independent. A key stays in the message
        /// even when UseDataSheetManagerItemBox is false or null.
        /// </summary>
        private System.Nullable<bool> _useDataSheetManagerItemBox;
        
        private string _dataSheetManagerItemBoxModelKey;
        
        /// <summary>
        /// In the same way, DataSheetManagerStepName is not cleared when IsInStepManager is false
        /// or null. Readers decide whether the name applies.
        /// </summary>
        private System.Nullable<bool> _isInStepManager;
        
        private string _dataSheetManagerStepName;
        
        private System.Nullable<short> _intermediumDecimalPlaces;
        
        private System.Nullable<short> _totalsDecimalPlaces;
        
        private string _unitsOfMeasurementListCode;
        
        /// <summary>
        /// ProfileDocUniqueName, ProfileDocumentUniqueName and ProcedureProfileUniqueName are three
        /// different fields despite their similar names. Setting one leaves the others untouched,
        /// so the producer and reader must agree on which one is used.
        /// </summary>
        private string _procedureProfileInstanceCode;
        
        private string _profileDocUniqueName;
        
        /// <summary>
        /// QuestionnaireLocked is only carried as a value. None of the setters in this class become
        /// restricted when it is true.
        /// </summary>
        private System.Nullable<bool> _questionnaireLocked;
        
        private string _documentGroupUniqueIdentifier;
        
        /// <summary>
        /// Two owner labels are carried together with CommentRenderSide. No label is chosen from
        /// the render side here, so both strings travel whatever the side value is.
        /// </summary>
        private string _supplierSideCommentOwnerLabel;
        
        private string _buyerSideCommentOwnerLabel;
        
        private System.Nullable<LineCommentRenderSideDataContract> _commentRenderSide;
        
        private string _documentName;
        
        /// <summary>
        /// LineInEdition is a single line object, kept apart from the line updates above. Setting
        /// it does not add it to DataSheetLinesUpdates.
        /// </summary>
        private BusinessItemLineDataContract _lineInEdition;
        
        private string _categorizationSystemUniqueName;
        
        private System.Nullable<long> _buyerCatalogId;
        
        /// <summary>
        /// CustomOwnerCodes and CustomOwnerTypes are single strings, not lists. Whatever structure
        /// their text has is not parsed or checked here.
        /// </summary>
        private string _customOwnerCodes;
        
        private string _customOwnerTypes;
        
        /// <summary>
        /// AcceptAlternativeItems and AcceptExtraItems are independent three-state flags. Neither
        /// one implies a value for the other.
        /// </summary>
        private System.Nullable<bool> _acceptAlternativeItems;
        
        private System.Nullable<bool> _acceptExtraItems;
        
        private string _defaultPriceListScreenConfigurationName;
        
        private string _importFileID;
        
        private string _importFileName;
        
        private string _importFileLocation;
        
        private System.Nullable<long> _importQuestionLineId;
        
        private System.Nullable<long> _importQuestionQuestionId;
        
        private string _profileDocumentSate;
        
        private string _profileDocumentUniqueName;
        
        private string _procedureProfileUniqueName;
        
        /// <summary>
        /// Request and reply each have a unique identifier and a reference, giving four strings in
        /// all. Nothing here requires a reference to come with its identifier.
        /// </summary>
        private string _procedureRequestUniqueIdentifier;
        
        private string _procedureRequestReference;
        
        private string _procedureReplyUniqueIdentifier;
        
        private string _procedureReplyReference;
        
        private System.Nullable<bool> _isExportableToExcel;
        
        private string _requestBuyerCompanyCode;
        
        private CustomListDataContract<GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> _selectedBusinessItemLinesProcurementContract;
        
        private CustomListDataContract<GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract> _selectedBusinessItemLinesSalesContract;
        
        private System.Nullable<bool> _isFillSalesContract;
        
        /// <summary>
        /// The contract state is a nullable enum, so null is the only way to send no state. This
        /// differs from ProfileDocumentSate, which is free text.
        /// </summary>
        private System.Nullable<ProcurementContractStateDataContract> _procurementContractBaseState;
        
        private System.Nullable<bool> _checkTimestampBalance;
        
        private System.Nullable<bool> _isCreateManualContract;
        
        /// <summary>
        /// Market is free text with no fixed set of values enforced in this class.
        /// </summary>
        private string _market;
        
        /// <summary>
        /// ParentAreaName, ParentControllerActionName and ParentControllerCanceledActionName sit
        /// next to ParentControllerName and ParentModelKey. All five are plain strings with no
        /// format or presence check.
        /// </summary>
        private string _parentAreaName;
        
        private string _parentControllerActionName;
        
        private string _parentControllerCanceledActionName;
        
        /// <summary>
        /// IsScopeUserDefined and InitialValueDifferentPerBidder are independent nullable flags. A
        /// null here is not turned into false before sending.
        /// </summary>
        private System.Nullable<bool> _isScopeUserDefined;
        
        private System.Nullable<bool> _initialValueDifferentPerBidder;
        
        private string _contractUniqueIdentifier;
        
        private System.Nullable<bool> _allowAuction;
        
        private System.Nullable<bool> _showFlatTreeHeaderOptionForAuctions;
        
        private string _parentControllerNameVersionNumber;
        
        private string _parentAreaNameVersionNumber;
        
        private string _parentControllerActionNameVersionNumber;
        
        private System.Nullable<int> _categorizationCatalogVersion;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that walk fields directly. The
        /// extension data is exposed only through the ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Every property carries a MessageBodyMember with default settings. Its element name is
        /// therefore the property name, and it is placed in the message body rather than a header.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<DataSheetManagerModeDataContract> ManagerMode
        {
            get
            {
                return this._managerMode;
            }
            set
            {
                this._managerMode = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<DataSheetQuestionsAvailabilityModeDataContract> DataSheetQuestionsAvailabilityMode
        {
            get
            {
                return this._dataSheetQuestionsAvailabilityMode;
            }
            set
            {
                this._dataSheetQuestionsAvailabilityMode = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<DataSheetDocumentTypeDataContract> DocumentType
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
        
        [MessageBodyMember()]
        public System.Nullable<DataSheetDocumentSourceTypeDataContract> DocumentSource
        {
            get
            {
                return this._documentSource;
            }
            set
            {
                this._documentSource = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> IncludeModelKeys
        {
            get
            {
                return this._includeModelKeys;
            }
            set
            {
                this._includeModelKeys = value;
            }
        }
        
        /// <summary>
        /// The getter returns the sheet as its interface type, so readers who need concrete members
        /// must cast. A direct cast to the wrong type throws InvalidCastException, while as returns
        /// null.
        /// </summary>
        [MessageBodyMember()]
        public IDataSheetDataContract CurrentSheet
        {
            get
            {
                return this._currentSheet;
            }
            set
            {
                this._currentSheet = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> SheetOwnerId
        {
            get
            {
                return this._sheetOwnerId;
            }
            set
            {
                this._sheetOwnerId = value;
            }
        }
        
        [MessageBodyMember()]
        public string SheetOwnerUniqueIdentifier
        {
            get
            {
                return this._sheetOwnerUniqueIdentifier;
            }
            set
            {
                this._sheetOwnerUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<DataSheetTypeDataContract> DataSheetType
        {
            get
            {
                return this._dataSheetType;
            }
            set
            {
                this._dataSheetType = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<DataSheetSummaryModeDataContract> SummaryMode
        {
            get
            {
                return this._summaryMode;
            }
            set
            {
                this._summaryMode = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<DataSheetDivisionInformationDataContract> DivisionInformations
        {
            get
            {
                return this._divisionInformations;
            }
            set
            {
                this._divisionInformations = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> UseDataSheetSummary
        {
            get
            {
                return this._useDataSheetSummary;
            }
            set
            {
                this._useDataSheetSummary = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> DataSheetSummaryDisplayed
        {
            get
            {
                return this._dataSheetSummaryDisplayed;
            }
            set
            {
                this._dataSheetSummaryDisplayed = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<DataSheetDivisionInformationDataContract> PrintDivisionInformations
        {
            get
            {
                return this._printDivisionInformations;
            }
            set
            {
                this._printDivisionInformations = value;
            }
        }
        
        [MessageBodyMember()]
        public BusinessItemOutlineContainerDataContract CurrentDivision
        {
            get
            {
                return this._currentDivision;
            }
            set
            {
                this._currentDivision = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> Divisions
        {
            get
            {
                return this._divisions;
            }
            set
            {
                this._divisions = value;
            }
        }
        
        [MessageBodyMember()]
        public DataSheetSelectionDataContract CurrentDataSheetSelection
        {
            get
            {
                return this._currentDataSheetSelection;
            }
            set
            {
                this._currentDataSheetSelection = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<QuestionHelperDataContract> QuestionsList
        {
            get
            {
                return this._questionsList;
            }
            set
            {
                this._questionsList = value;
            }
        }
        
        [MessageBodyMember()]
        public string BusinessCardName
        {
            get
            {
                return this._businessCardName;
            }
            set
            {
                this._businessCardName = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
        {
            get
            {
                return this._timeUnits;
            }
            set
            {
                this._timeUnits = value;
            }
        }
        
        [MessageBodyMember()]
        public CurrencyRefDataDataContract CurrentCurrency
        {
            get
            {
                return this._currentCurrency;
            }
            set
            {
                this._currentCurrency = value;
            }
        }
        
        [MessageBodyMember()]
        public string BusinessItemConfigurationName
        {
            get
            {
                return this._businessItemConfigurationName;
            }
            set
            {
                this._businessItemConfigurationName = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<PimRegistryEntityBoxItemDataContract> QuestionnairePimRegistryList
        {
            get
            {
                return this._questionnairePimRegistryList;
            }
            set
            {
                this._questionnairePimRegistryList = value;
            }
        }
        
        /// <summary>
        /// UseLotsFilter, LotsEnabled, Lots, LotsSelectedIdentifier and
        /// LotsSelectedIdentifierEnabled are five separate members. The flags neither clear nor
        /// guard the lists, so Lots can be non-empty while LotsEnabled is false or null.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> UseLotsFilter
        {
            get
            {
                return this._useLotsFilter;
            }
            set
            {
                this._useLotsFilter = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> LotsEnabled
        {
            get
            {
                return this._lotsEnabled;
            }
            set
            {
                this._lotsEnabled = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<LotDataContract> Lots
        {
            get
            {
                return this._lots;
            }
            set
            {
                this._lots = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> LotsSelectedIdentifier
        {
            get
            {
                return this._lotsSelectedIdentifier;
            }
            set
            {
                this._lotsSelectedIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> LotsSelectedIdentifierEnabled
        {
            get
            {
                return this._lotsSelectedIdentifierEnabled;
            }
            set
            {
                this._lotsSelectedIdentifierEnabled = value;
            }
        }
        
        [MessageBodyMember()]
        public string CurrentDivisionIdentifier
        {
            get
            {
                return this._currentDivisionIdentifier;
            }
            set
            {
                this._currentDivisionIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string CurrentSectionIdentifier
        {
            get
            {
                return this._currentSectionIdentifier;
            }
            set
            {
                this._currentSectionIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string CurrentLotIdentifier
        {
            get
            {
                return this._currentLotIdentifier;
            }
            set
            {
                this._currentLotIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string ParentModelKey
        {
            get
            {
                return this._parentModelKey;
            }
            set
            {
                this._parentModelKey = value;
            }
        }
        
        [MessageBodyMember()]
        public string ParentControllerName
        {
            get
            {
                return this._parentControllerName;
            }
            set
            {
                this._parentControllerName = value;
            }
        }
        
        [MessageBodyMember()]
        public BusinessItemOutlineContainerSimpleUpdateDataContract DataSheetDivisionUpdates
        {
            get
            {
                return this._dataSheetDivisionUpdates;
            }
            set
            {
                this._dataSheetDivisionUpdates = value;
            }
        }
        
        [MessageBodyMember()]
        public BusinessItemLineSimpleUpdateDataContract DataSheetLineUpdates
        {
            get
            {
                return this._dataSheetLineUpdates;
            }
            set
            {
                this._dataSheetLineUpdates = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<BusinessItemLineSimpleUpdateDataContract> DataSheetLinesUpdates
        {
            get
            {
                return this._dataSheetLinesUpdates;
            }
            set
            {
                this._dataSheetLinesUpdates = value;
            }
        }
        
        [MessageBodyMember()]
        public BusinessItemOutlineSimpleUpdateDataContract DataSheetOutlineUpdates
        {
            get
            {
                return this._dataSheetOutlineUpdates;
            }
            set
            {
                this._dataSheetOutlineUpdates = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<BusinessItemOutlineDataContract> DataSheetOutlinesUpdates
        {
            get
            {
                return this._dataSheetOutlinesUpdates;
            }
            set
            {
                this._dataSheetOutlinesUpdates = value;
            }
        }
        
        [MessageBodyMember()]
        public string DataSheetPriceListQuestionOutlineIdentifier
        {
            get
            {
                return this._dataSheetPriceListQuestionOutlineIdentifier;
            }
            set
            {
                this._dataSheetPriceListQuestionOutlineIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public DataSheetDivisionQuestionsInformationDataContract DivisionQuestionsInformation
        {
            get
            {
                return this._divisionQuestionsInformation;
            }
            set
            {
                this._divisionQuestionsInformation = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> FlatTreeInitialized
        {
            get
            {
                return this._flatTreeInitialized;
            }
            set
            {
                this._flatTreeInitialized = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> FlatTreePrint
        {
            get
            {
                return this._flatTreePrint;
            }
            set
            {
                this._flatTreePrint = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> RefreshFlatTreeRowModels
        {
            get
            {
                return this._refreshFlatTreeRowModels;
            }
            set
            {
                this._refreshFlatTreeRowModels = value;
            }
        }
        
        /// <summary>
        /// FlatTreeInitialized, FlatTreePrint, RefreshFlatTreeRowModels and FlatTreeSort are
        /// independent nullable flags. For null, the test FlatTreeSort == true gives false, while
        /// FlatTreeSort != false gives true. The comparison a reader chooses therefore decides what
        /// an unset flag means.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> FlatTreeSort
        {
            get
            {
                return this._flatTreeSort;
            }
            set
            {
                this._flatTreeSort = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> ReferencePosition
        {
            get
            {
                return this._referencePosition;
            }
            set
            {
                this._referencePosition = value;
            }
        }
        
        [MessageBodyMember()]
        public string ReferenceIdentifier
        {
            get
            {
                return this._referenceIdentifier;
            }
            set
            {
                this._referenceIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string ReferenceParentIdentifier
        {
            get
            {
                return this._referenceParentIdentifier;
            }
            set
            {
                this._referenceParentIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string TemplateIdentifier
        {
            get
            {
                return this._templateIdentifier;
            }
            set
            {
                this._templateIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string MovedLineIdentifier
        {
            get
            {
                return this._movedLineIdentifier;
            }
            set
            {
                this._movedLineIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string DestinationIdentifier
        {
            get
            {
                return this._destinationIdentifier;
            }
            set
            {
                this._destinationIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string DestinationParentIdentifier
        {
            get
            {
                return this._destinationParentIdentifier;
            }
            set
            {
                this._destinationParentIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> LinesToRemove
        {
            get
            {
                return this._linesToRemove;
            }
            set
            {
                this._linesToRemove = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> SelectedDivisionId
        {
            get
            {
                return this._selectedDivisionId;
            }
            set
            {
                this._selectedDivisionId = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<BusinessItemOutlineDataContract> DivisionRootOutlines
        {
            get
            {
                return this._divisionRootOutlines;
            }
            set
            {
                this._divisionRootOutlines = value;
            }
        }
        
        /// <summary>
        /// SaveBusinessItems, SaveBusinessItemLineValues and SavePriceListBusinessItemLineValues
        /// can each be null, true or false. That gives 3 × 3 × 3 = 27 combinations, and none is
        /// rejected here.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> SaveBusinessItems
        {
            get
            {
                return this._saveBusinessItems;
            }
            set
            {
                this._saveBusinessItems = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SaveBusinessItemLineValues
        {
            get
            {
                return this._saveBusinessItemLineValues;
            }
            set
            {
                this._saveBusinessItemLineValues = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SavePriceListBusinessItemLineValues
        {
            get
            {
                return this._savePriceListBusinessItemLineValues;
            }
            set
            {
                this._savePriceListBusinessItemLineValues = value;
            }
        }
        
        /// <summary>
        /// The JSON values are held as ordinary strings and are not parsed here. Malformed or empty
        /// text reaches the reader unchanged, and a large payload grows the message body by its
        /// full length.
        /// </summary>
        [MessageBodyMember()]
        public string JSONBusinessItemValues
        {
            get
            {
                return this._jSONBusinessItemValues;
            }
            set
            {
                this._jSONBusinessItemValues = value;
            }
        }
        
        [MessageBodyMember()]
        public string JSONPriceListLineValues
        {
            get
            {
                return this._jSONPriceListLineValues;
            }
            set
            {
                this._jSONPriceListLineValues = value;
            }
        }
        
        [MessageBodyMember()]
        public string AmendmentUniqueIdentifier
        {
            get
            {
                return this._amendmentUniqueIdentifier;
            }
            set
            {
                this._amendmentUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string ModificationUniqueIdentifier
        {
            get
            {
                return this._modificationUniqueIdentifier;
            }
            set
            {
                this._modificationUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Budget groups are carried as assigned. Nothing here checks that the list is non-empty or
        /// free of duplicates.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<BudgetGroupDataContract> BudgetGroups
        {
            get
            {
                return this._budgetGroups;
            }
            set
            {
                this._budgetGroups = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> UseDataSheetManagerItemBox
        {
            get
            {
                return this._useDataSheetManagerItemBox;
            }
            set
            {
                this._useDataSheetManagerItemBox = value;
            }
        }
        
        [MessageBodyMember()]
        public string DataSheetManagerItemBoxModelKey
        {
            get
            {
                return this._dataSheetManagerItemBoxModelKey;
            }
            set
            {
                this._dataSheetManagerItemBoxModelKey = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsInStepManager
        {
            get
            {
                return this._isInStepManager;
            }
            set
            {
                this._isInStepManager = value;
            }
        }
        
        [MessageBodyMember()]
        public string DataSheetManagerStepName
        {
            get
            {
                return this._dataSheetManagerStepName;
            }
            set
            {
                this._dataSheetManagerStepName = value;
            }
        }
        
        /// <summary>
        /// IntermediumDecimalPlaces and TotalsDecimalPlaces are nullable shorts, each holding
        /// -32768 to 32767 with no clamping here. The statement IntermediumDecimalPlaces = 2
        /// compiles because the constant fits in a short. Assigning an int variable needs an
        /// explicit cast, as in (short)n, which wraps silently when n is out of range in an
        /// unchecked context.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<short> IntermediumDecimalPlaces
        {
            get
            {
                return this._intermediumDecimalPlaces;
            }
            set
            {
                this._intermediumDecimalPlaces = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<short> TotalsDecimalPlaces
        {
            get
            {
                return this._totalsDecimalPlaces;
            }
            set
            {
                this._totalsDecimalPlaces = value;
            }
        }
        
        /// <summary>
        /// UnitsOfMeasurementListCode is a code string, whereas TimeUnits is a list of entries.
        /// This class does not resolve the code into a list.
        /// </summary>
        [MessageBodyMember()]
        public string UnitsOfMeasurementListCode
        {
            get
            {
                return this._unitsOfMeasurementListCode;
            }
            set
            {
                this._unitsOfMeasurementListCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureProfileInstanceCode
        {
            get
            {
                return this._procedureProfileInstanceCode;
            }
            set
            {
                this._procedureProfileInstanceCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProfileDocUniqueName
        {
            get
            {
                return this._profileDocUniqueName;
            }
            set
            {
                this._profileDocUniqueName = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> QuestionnaireLocked
        {
            get
            {
                return this._questionnaireLocked;
            }
            set
            {
                this._questionnaireLocked = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocumentGroupUniqueIdentifier
        {
            get
            {
                return this._documentGroupUniqueIdentifier;
            }
            set
            {
                this._documentGroupUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string SupplierSideCommentOwnerLabel
        {
            get
            {
                return this._supplierSideCommentOwnerLabel;
            }
            set
            {
                this._supplierSideCommentOwnerLabel = value;
            }
        }
        
        [MessageBodyMember()]
        public string BuyerSideCommentOwnerLabel
        {
            get
            {
                return this._buyerSideCommentOwnerLabel;
            }
            set
            {
                this._buyerSideCommentOwnerLabel = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<LineCommentRenderSideDataContract> CommentRenderSide
        {
            get
            {
                return this._commentRenderSide;
            }
            set
            {
                this._commentRenderSide = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocumentName
        {
            get
            {
                return this._documentName;
            }
            set
            {
                this._documentName = value;
            }
        }
        
        [MessageBodyMember()]
        public BusinessItemLineDataContract LineInEdition
        {
            get
            {
                return this._lineInEdition;
            }
            set
            {
                this._lineInEdition = value;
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
        
        /// <summary>
        /// BuyerCatalogId is a nullable long, so an unset id is null rather than 0. It is carried
        /// apart from CategorizationSystemUniqueName and CategorizationCatalogVersion, with no
        /// check linking them.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<long> BuyerCatalogId
        {
            get
            {
                return this._buyerCatalogId;
            }
            set
            {
                this._buyerCatalogId = value;
            }
        }
        
        [MessageBodyMember()]
        public string CustomOwnerCodes
        {
            get
            {
                return this._customOwnerCodes;
            }
            set
            {
                this._customOwnerCodes = value;
            }
        }
        
        [MessageBodyMember()]
        public string CustomOwnerTypes
        {
            get
            {
                return this._customOwnerTypes;
            }
            set
            {
                this._customOwnerTypes = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AcceptAlternativeItems
        {
            get
            {
                return this._acceptAlternativeItems;
            }
            set
            {
                this._acceptAlternativeItems = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AcceptExtraItems
        {
            get
            {
                return this._acceptExtraItems;
            }
            set
            {
                this._acceptExtraItems = value;
            }
        }
        
        [MessageBodyMember()]
        public string DefaultPriceListScreenConfigurationName
        {
            get
            {
                return this._defaultPriceListScreenConfigurationName;
            }
            set
            {
                this._defaultPriceListScreenConfigurationName = value;
            }
        }
        
        /// <summary>
        /// ImportFileID, ImportFileName and ImportFileLocation are strings, while
        /// ImportQuestionLineId and ImportQuestionQuestionId are nullable longs. No member requires
        /// the others to be set with it, and no file is opened or checked here.
        /// </summary>
        [MessageBodyMember()]
        public string ImportFileID
        {
            get
            {
                return this._importFileID;
            }
            set
            {
                this._importFileID = value;
            }
        }
        
        [MessageBodyMember()]
        public string ImportFileName
        {
            get
            {
                return this._importFileName;
            }
            set
            {
                this._importFileName = value;
            }
        }
        
        [MessageBodyMember()]
        public string ImportFileLocation
        {
            get
            {
                return this._importFileLocation;
            }
            set
            {
                this._importFileLocation = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> ImportQuestionLineId
        {
            get
            {
                return this._importQuestionLineId;
            }
            set
            {
                this._importQuestionLineId = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> ImportQuestionQuestionId
        {
            get
            {
                return this._importQuestionQuestionId;
            }
            set
            {
                this._importQuestionQuestionId = value;
            }
        }
        
        /// <summary>
        /// ProfileDocumentSate is a free string, not an enum, so any value passes through,
        /// including one that no reader recognises. The property name is part of the wire contract
        /// and must stay as written.
        /// </summary>
        [MessageBodyMember()]
        public string ProfileDocumentSate
        {
            get
            {
                return this._profileDocumentSate;
            }
            set
            {
                this._profileDocumentSate = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProfileDocumentUniqueName
        {
            get
            {
                return this._profileDocumentUniqueName;
            }
            set
            {
                this._profileDocumentUniqueName = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureProfileUniqueName
        {
            get
            {
                return this._procedureProfileUniqueName;
            }
            set
            {
                this._procedureProfileUniqueName = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureRequestUniqueIdentifier
        {
            get
            {
                return this._procedureRequestUniqueIdentifier;
            }
            set
            {
                this._procedureRequestUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureRequestReference
        {
            get
            {
                return this._procedureRequestReference;
            }
            set
            {
                this._procedureRequestReference = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureReplyUniqueIdentifier
        {
            get
            {
                return this._procedureReplyUniqueIdentifier;
            }
            set
            {
                this._procedureReplyUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureReplyReference
        {
            get
            {
                return this._procedureReplyReference;
            }
            set
            {
                this._procedureReplyReference = value;
            }
        }
        
        /// <summary>
        /// IsExportableToExcel only carries a flag. No export happens in this class, and an unset
        /// flag stays null.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsExportableToExcel
        {
            get
            {
                return this._isExportableToExcel;
            }
            set
            {
                this._isExportableToExcel = value;
            }
        }
        
        [MessageBodyMember()]
        public string RequestBuyerCompanyCode
        {
            get
            {
                return this._requestBuyerCompanyCode;
            }
            set
            {
                this._requestBuyerCompanyCode = value;
            }
        }
        
        /// <summary>
        /// The procurement contract lines and sales contract lines are separate lists that can both
        /// be filled. IsFillSalesContract does not select between them here.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> SelectedBusinessItemLinesProcurementContract
        {
            get
            {
                return this._selectedBusinessItemLinesProcurementContract;
            }
            set
            {
                this._selectedBusinessItemLinesProcurementContract = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetBusinessItemLinesBySalesContractIdForContractExecutionPlanQueryResultSetDataContract> SelectedBusinessItemLinesSalesContract
        {
            get
            {
                return this._selectedBusinessItemLinesSalesContract;
            }
            set
            {
                this._selectedBusinessItemLinesSalesContract = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsFillSalesContract
        {
            get
            {
                return this._isFillSalesContract;
            }
            set
            {
                this._isFillSalesContract = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<ProcurementContractStateDataContract> ProcurementContractBaseState
        {
            get
            {
                return this._procurementContractBaseState;
            }
            set
            {
                this._procurementContractBaseState = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> CheckTimestampBalance
        {
            get
            {
                return this._checkTimestampBalance;
            }
            set
            {
                this._checkTimestampBalance = value;
            }
        }
        
        /// <summary>
        /// CheckTimestampBalance and IsCreateManualContract are independent nullable flags that are
        /// passed through unchanged.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateManualContract
        {
            get
            {
                return this._isCreateManualContract;
            }
            set
            {
                this._isCreateManualContract = value;
            }
        }
        
        [MessageBodyMember()]
        public string Market
        {
            get
            {
                return this._market;
            }
            set
            {
                this._market = value;
            }
        }
        
        [MessageBodyMember()]
        public string ParentAreaName
        {
            get
            {
                return this._parentAreaName;
            }
            set
            {
                this._parentAreaName = value;
            }
        }
        
        [MessageBodyMember()]
        public string ParentControllerActionName
        {
            get
            {
                return this._parentControllerActionName;
            }
            set
            {
                this._parentControllerActionName = value;
            }
        }
        
        [MessageBodyMember()]
        public string ParentControllerCanceledActionName
        {
            get
            {
                return this._parentControllerCanceledActionName;
            }
            set
            {
                this._parentControllerCanceledActionName = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsScopeUserDefined
        {
            get
            {
                return this._isScopeUserDefined;
            }
            set
            {
                this._isScopeUserDefined = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> InitialValueDifferentPerBidder
        {
            get
            {
                return this._initialValueDifferentPerBidder;
            }
            set
            {
                this._initialValueDifferentPerBidder = value;
            }
        }
        
        [MessageBodyMember()]
        public string ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }
            set
            {
                this._contractUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// ShowFlatTreeHeaderOptionForAuctions is not forced to false when AllowAuction is false or
        /// null. Each flag is stored exactly as set.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> AllowAuction
        {
            get
            {
                return this._allowAuction;
            }
            set
            {
                this._allowAuction = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowFlatTreeHeaderOptionForAuctions
        {
            get
            {
                return this._showFlatTreeHeaderOptionForAuctions;
            }
            set
            {
                this._showFlatTreeHeaderOptionForAuctions = value;
            }
        }
        
        /// <summary>
        /// The three version-number members are strings, so they compare as text. For example,
        /// "10".CompareTo("9") is negative, because '1' sorts before '9'. Readers that need numeric
        /// order must parse them first.
        /// </summary>
        [MessageBodyMember()]
        public string ParentControllerNameVersionNumber
        {
            get
            {
                return this._parentControllerNameVersionNumber;
            }
            set
            {
                this._parentControllerNameVersionNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public string ParentAreaNameVersionNumber
        {
            get
            {
                return this._parentAreaNameVersionNumber;
            }
            set
            {
                this._parentAreaNameVersionNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public string ParentControllerActionNameVersionNumber
        {
            get
            {
                return this._parentControllerActionNameVersionNumber;
            }
            set
            {
                this._parentControllerActionNameVersionNumber = value;
            }
        }
        
        /// <summary>
        /// Unlike the string version numbers, CategorizationCatalogVersion is a nullable int, so it
        /// compares numerically. Null means no version was supplied.
        /// </summary>
        [MessageBodyMember()]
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
        /// ExtensionData has no MessageBodyMember, so it is not a body part. It fills the
        /// IExtensibleDataObject slot: serializers that honour that interface put unmatched content
        /// here and write it back out on the next serialization. Replacing or clearing it drops
        /// that content.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
