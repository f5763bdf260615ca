/*
 * Carries the reply data for setting up a procedure edit model as a WCF message contract: a flat
 * container of several hundred independent values that a service fills in and a caller reads back.
 * Each value sits in a private field behind a property whose getter returns the field and whose
 * setter overwrites it, with no validation, derived values or cross-checks between members. Every
 * property except ExtensionData is a message body member, so each one travels as its own body
 * part. Nothing here sets an order of assignment or keeps related values such as page indices,
 * selection lists and flags consistent. Unset reference and nullable members stay null, and the
 * few plain bool members start as false.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common.BusinessObjects;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
    using Fenlalio.CommonLibrary.Services.Contracts.Notifications.Sms;
    using Fenlalio.CommonLibrary.Services.Contracts.Sessions;
    using Fenlalio.CommonLibrary.Services.Contracts.Utilities.DateTimeUtils;
    using Fenlalio.CommonLibrary.Services.Contracts.Utilities.DesktopTasks;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Community.Contracts.SupportData;
    using AlneDex.Services.Marketplace.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts.Companies;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.Services.Marketplace.Contracts.References;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Alerts;
    using Fenlalio.CommonLibrary.Services.Contracts.Logs.UserSessionTracker;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts.Budgets;
    using AlneDex.Services.Marketplace.Contracts.Exporter;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Marketplace.Contracts.Bids;
    using AlneDex.Services.Marketplace.Contracts.Office;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    
    /// <summary>
    /// MessageContract makes WCF build the message from the members marked below instead of
    /// serialising the class as one data contract. The inherited ResponseMessageDataContract
    /// members are not declared here, so their wire shape comes from that base type.
    /// IExtensibleDataObject is met only by the ExtensionData property at the end of the class.
    /// </summary>
    [MessageContract()]
    public class InitProcedureEditModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The fields appear in the same sequence as the properties that expose them, and each
        /// field is read and written only by its own accessor pair. Renaming or retyping a field
        /// therefore touches only that one property. Plain string fields such as this one get no
        /// format, length or emptiness rule, so null and an empty string are both kept exactly as
        /// assigned.
        /// </summary>
        private string _tempDispatchText;
        /// <summary>
        /// The "2" inside this name is part of the identifier as written. The wire name comes from
        /// the property that exposes the field, not from the field, so renaming the field alone
        /// does not change the message.
        /// </summary>
        private string _docType2DefineEntryStep;
        private string _taskApprovalModelKey;
        /// <summary>
        /// List members use CustomListDataContract and start as null, not as an empty list. A
        /// reader has to tell a list the service never set apart from one it set with zero items,
        /// and enumerating a null list throws.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefPopupUserSearchDataContract> _users;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract> _companies;
        /// <summary>
        /// Holds plain string codes with no link to the Companies list above. Nothing here checks
        /// that a code matches an entry there, or that the two lists have the same length or order.
        /// </summary>
        private CustomListDataContract<string> _companyUserCodes;
        /// <summary>
        /// The element type is written with its full namespace because the file has no using
        /// directive for that namespace. If the namespace is shortened, a matching using directive
        /// has to be added first.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupSearchResultDataContract> _avaiableUsersGroups;
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: null means no value was assigned, which is
        /// different from an explicit false. Each reader has to decide what null means. For
        /// example, GetValueOrDefault() turns null into false, and "!= false" turns null into true.
        /// </summary>
        private System.Nullable<bool> _showTeamAlert;
        private System.Nullable<bool> _teamHasWorkflow;
        /// <summary>
        /// This label and the next one are sent side by side, one for the with-workflow case and
        /// one for the without-workflow case. Nothing in this class picks one of them based on
        /// TeamHasWorkflow.
        /// </summary>
        private string _nextActionLabelWithWorkflow;
        private string _nextActionLabelWithoutWorkflow;
        /// <summary>
        /// This is an independent flag with no link to TaskApprovalModelKey or
        /// ApprovalWorkflowUniqueIdentifier. Setting it does not require either string to be
        /// present.
        /// </summary>
        private System.Nullable<bool> _taskOwnersValidation;
        private string _approvalWorkflowUniqueIdentifier;
        private string _procedureHookName;
        private string _documentType;
        /// <summary>
        /// Because the id is nullable, a zero id stays distinct from no id: PPIId set to 0 has
        /// HasValue true, while a null PPIId has HasValue false.
        /// </summary>
        private System.Nullable<long> _pPIId;
        /// <summary>
        /// Holds the dossier under edit. It is typed with the full namespace, which separates it
        /// from the similarly named types brought in by the using directives above.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierProcedureEditDataContract _currentDossier;
        /// <summary>
        /// This step metadata belongs to the dossier. A second field of the same type holds the
        /// request step, and StepsMetaDataModel holds a whole list of steps. The three are never
        /// synchronised here.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentDossierStep;
        private string _documentName;
        /// <summary>
        /// The profile version is nullable, so an absent version is not reported as 0. Compare
        /// ProcedureProfileUniqueName and ProcedureProfileName, which are separate strings that are
        /// not derived from this number.
        /// </summary>
        private System.Nullable<int> _procedureProfileVersion;
        private string _procedureProfileName;
        private string _legalFrameWork;
        private string _specificLegalFrameWork;
        /// <summary>
        /// This is a string, while PPIId above is a nullable long. The two are stored separately
        /// and neither is parsed from the other.
        /// </summary>
        private string _currentPPI;
        /// <summary>
        /// Internal and external comments are independent strings. Nothing here stops the same text
        /// from being placed in both, or keeps one of them out of what is sent.
        /// </summary>
        private string _internalComments;
        private string _externalComments;
        /// <summary>
        /// This block covers a business-operation search: the result list, the criteria object,
        /// name and location filters, paging values and an "Original" id and name pair. Each member
        /// is set on its own.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> _foundBusinessOperations;
        /// <summary>
        /// The search criteria object and the loose filter strings that follow can disagree. This
        /// class does not copy values between them, so whoever fills the message decides which one
        /// counts.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchQueryParametersDataContract _operationSearchCriteria;
        private string _businessOperationName;
        private string _businessOperationLocationUniqueIdentifier;
        /// <summary>
        /// Start index, end index and page number are stored separately. Nothing derives one from
        /// another or checks that start does not exceed end. For example, start 20 and end 29 for a
        /// third page of ten are stored as given, and so would start 29 and end 20.
        /// </summary>
        private System.Nullable<int> _businessOperationStartIndex;
        private System.Nullable<int> _businessOperationEndIndex;
        private System.Nullable<int> _businessOperationPageNumber;
        /// <summary>
        /// The "Original" id and the "Original" name form a second id and name pair next to
        /// BusinessOperationName. No code here copies the current values into them, so each pair
        /// has to be set explicitly.
        /// </summary>
        private System.Nullable<long> _businessOperationOriginal;
        private string _businessOperationNameOriginal;
        /// <summary>
        /// The found dossiers use the search-result type, while SelectedRelatedDossiers below uses
        /// the edit type. Moving an entry from one list to the other therefore needs a conversion
        /// outside this class.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryResultSetDataContract> _foundDossiers;
        private string _eProcurementProfile;
        private string _relatedDossierName;
        /// <summary>
        /// The name and the UID are separate strings. Changing one leaves the other untouched.
        /// </summary>
        private string _relatedDossierUID;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierProcedureEditDataContract> _selectedRelatedDossiers;
        /// <summary>
        /// Holds plain long ids, with no check that they match entries in FoundDossiers or
        /// SelectedRelatedDossiers. Duplicate ids are kept.
        /// </summary>
        private CustomListDataContract<long> _dossiersIdsToAdd;
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryParametersDataContract _dossierSearchCriteria;
        /// <summary>
        /// This paging pair shares its page number with BuyerDossierPageNumber below, which uses a
        /// different name prefix. All three have to be updated together when the related-dossier
        /// page changes.
        /// </summary>
        private System.Nullable<int> _relatedDossierStartIndex;
        private System.Nullable<int> _relatedDossierEndIndex;
        private System.Nullable<int> _buyerDossierPageNumber;
        /// <summary>
        /// The state is a nullable int whose allowed values are not defined here. Any int can be
        /// stored, and GetValueOrDefault() merges null with an explicit 0.
        /// </summary>
        private System.Nullable<int> _buyerDossierState;
        /// <summary>
        /// This is separate from IsTeamEditable, HasAccessToManageTeam and UsingTeams. All four
        /// flags are set independently, and none implies another here.
        /// </summary>
        private System.Nullable<bool> _canChangeTeam;
        private AlneDex.Services.Marketplace.Contracts.References.CompanyRefSettingsDataContract _companyRefSettings;
        /// <summary>
        /// The team list and the single DossierTeam value have the same element type. Nothing
        /// checks that DossierTeam appears in this list.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamAvailableTeamsDataContract> _availableTeams;
        private System.Nullable<bool> _usingTeams;
        private System.Nullable<bool> _hasAccessToManageTeam;
        /// <summary>
        /// Keeps a team id next to DossierTeam. It is not read back from DossierTeam, so both
        /// values can be sent with different teams.
        /// </summary>
        private System.Nullable<long> _originalProcTeamId;
        /// <summary>
        /// Hook ids are kept as longs without removing duplicates. RefreshHooks and DismissHooks
        /// below are separate flags, so a message can ask for both at once.
        /// </summary>
        private CustomListDataContract<long> _hooksToHide;
        private System.Nullable<bool> _refreshHooks;
        private System.Nullable<bool> _dismissHooks;
        private System.Nullable<bool> _isTeamEditable;
        private System.Nullable<bool> _validateProcedureTeam;
        /// <summary>
        /// This is a free-form string, so any argument format is decided entirely by whoever writes
        /// and reads it.
        /// </summary>
        private string _changeDocStatePostbackArguments;
        private string _procedureTeamTaskAlertsCallbackAction;
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamAvailableTeamsDataContract _dossierTeam;
        /// <summary>
        /// Legal frameworks and specific legal frameworks are two unrelated lists here. The
        /// LegalFrameWork and SpecificLegalFrameWork strings above are not checked against them.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemDataContract> _legalFrameworks;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SpecificLegalFrameworkItemDataContract> _specificLegalFrameworks;
        /// <summary>
        /// Holds allowed filter values as strings. SVAllowedOperationTypeFilters further down is a
        /// second list of the same kind that is kept separately.
        /// </summary>
        private CustomListDataContract<string> _allowedOperationTypeFilters;
        /// <summary>
        /// Duration types here and BidMaintenanceTermTypes further down share one element type but
        /// are separate lists, so filling one does not fill the other.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> _durationTypes;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedurePurposeDataContract> _procedurePurposes;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractScopeDataContract> _contractScopes;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractPriorityDataContract> _contractPriorities;
        private CustomListDataContract<string> _allowedCurrencies;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DossierMigrationOptionDataContract> _migrationOptions;
        private CustomListDataContract<string> _allowedProcedureStatesList;
        private CustomListDataContract<string> _allowedProcedureTypesList;
        /// <summary>
        /// Contract types and contract subtypes share an element type. Nothing here records which
        /// subtype belongs to which type.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractItemDataContract> _contractTypes;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractItemDataContract> _contractSubTypes;
        /// <summary>
        /// The justification list and its amendment variant share an element type. Amendment
        /// screens and non-amendment screens can therefore receive different lists.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationTypeOfContractItemDataContract> _justificationTypeOfContractList;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationTypeOfContractItemDataContract> _justificationTypeOfContractAmendmentList;
        /// <summary>
        /// SubProcedureTypeList and APPSubProcedureTypeList further down share an element type and
        /// are filled separately.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> _subProcedureTypeList;
        /// <summary>
        /// This is the only list in this block whose element type comes from the Fenlalio common
        /// contracts rather than the AlneDex ones.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ClarificationTypeDataContract> _clarificationTypes;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassDataContract> _documentsTypeClassItems;
        private string _categorizationSystemUniqueName;
        private string _contractingAuthorityGroupName;
        /// <summary>
        /// The exact choice and the range choice are two strings that can both be set. Nothing here
        /// makes them mutually exclusive.
        /// </summary>
        private string _selectedBudgetChoiceExact;
        private string _selectedBudgetChoiceRange;
        /// <summary>
        /// Holds only a visibility flag. The address data itself is in DossierMainLocation and the
        /// location lists below.
        /// </summary>
        private System.Nullable<bool> _viewAddressDetails;
        private CustomListDataContract<string> _commercialAgreementsSelected;
        /// <summary>
        /// SelectedDocs holds ids with no check that they belong to an entry in DocumentsList.
        /// Selecting a document that is missing from the list is not rejected here.
        /// </summary>
        private CustomListDataContract<DocumentSimpleViewDataContract> _documentsList;
        private CustomListDataContract<long> _selectedDocs;
        private string _signatureType;
        /// <summary>
        /// The ids to sign are held as one string, not as a list like SelectedDocs. Any separator
        /// format is set by whoever fills the message.
        /// </summary>
        private string _signAllDocumentIds;
        private System.Nullable<bool> _saveToCompanyDocs;
        /// <summary>
        /// Owner codes and owner types are two parallel strings. Their pairing, count and
        /// separators are not checked here.
        /// </summary>
        private string _customOwnerCodes;
        private string _customOwnerTypes;
        /// <summary>
        /// The main location is a single value. Additional locations have their own list and a
        /// selection list of strings, and nothing here ties the selection to the list entries.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Common.LocationDataContract _dossierMainLocation;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _additionalLocationsList;
        private CustomListDataContract<string> _additionalLocationsSelected;
        /// <summary>
        /// The street address is kept outside DossierMainLocation. Changing one does not update the
        /// other.
        /// </summary>
        private string _dossierLocationStreetAddress;
        /// <summary>
        /// FoundLocations and CurrentLocation share the location type used for the dossier's own
        /// locations. The search results and the current pick are stored separately from those.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> _foundLocations;
        private AlneDex.Services.Community.Contracts.Common.LocationDataContract _currentLocation;
        /// <summary>
        /// Two language values, the selected one and the display one, are held apart from the
        /// LanguageOptions key-value list and the LanguageOptionsSelected strings. Nothing keeps
        /// the four aligned.
        /// </summary>
        private LanguageRefDataDataContract _selectedLanguageRefData;
        private CustomListDataContract<KeyValuePairDataContract> _languageOptions;
        private CustomListDataContract<string> _languageOptionsSelected;
        private LanguageRefDataDataContract _displayLanguageRefData;
        /// <summary>
        /// CurrentRequest and ActiveRequest further down have the same type. They are separate
        /// fields, so they can hold different requests or be null independently.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract _currentRequest;
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentRequestStep;
        /// <summary>
        /// Holds the opening phases in edition. OpeningPhases further down holds a different
        /// element type, so the two lists are not interchangeable.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseConfigSimpleViewDataContract> _phasesInEdition;
        /// <summary>
        /// The lot list for the request and the lot list for the amendment use the same element
        /// type and are filled independently.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> _currentLots;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> _currentAmendmentLots;
        /// <summary>
        /// The id of the lot in edition is kept apart from EditingLot. Nothing checks that the id
        /// matches that lot or any entry in CurrentLots.
        /// </summary>
        private System.Nullable<long> _lotInEditionId;
        private System.Nullable<bool> _lotsEnabled;
        /// <summary>
        /// The editing lot and its category are two values. Replacing the lot does not reset the
        /// category.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract _editingLot;
        private AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract _editingLotCategory;
        /// <summary>
        /// Holds the selected lot identifiers as strings, together with a flag saying whether
        /// selection is enabled. Identifiers are kept even while the flag is false or null.
        /// </summary>
        private CustomListDataContract<string> _lotsSelectedIdentifier;
        private System.Nullable<bool> _lotsSelectedIdentifierEnabled;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> _bidMaintenanceTermTypes;
        private System.Nullable<bool> _flatTreeSort;
        /// <summary>
        /// The element type is short, so each value must fit within -32768 to 32767. Converting an
        /// int such as 40000 needs an explicit cast, which in unchecked code gives -25536.
        /// </summary>
        private CustomListDataContract<short> _decimalListValues;
        /// <summary>
        /// Using Nullable&lt;&gt; proves that the wrapped availability-mode type is a value type.
        /// Null means no mode was sent.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract> _dataSheetQuestionsAvailabilityMode;
        private System.Nullable<bool> _questionnaireProperty;
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestDataDataContract _currentRequestData;
        /// <summary>
        /// The question lists come from the TenderingSupport contracts.
        /// QuestionnairePimRegistryList and QuestionItems share an element type but are separate
        /// lists.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _questionsList;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> _questionnairePimRegistryList;
        /// <summary>
        /// Denied question names are plain strings, with no check that they appear in
        /// QuestionsList.
        /// </summary>
        private CustomListDataContract<string> _deniedQuestionsNames;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> _questionItems;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAvailableTemplateItemsByOwnerQueryResultSetDataContract> _templateItems;
        /// <summary>
        /// The recycle bin items use a template view type that differs from TemplateItems, so
        /// entries cannot move between the two lists without conversion.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerTemplateSimpleViewDataContract> _recycleBinItems;
        private System.Nullable<bool> _itemBoxVisible;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogSimpleSearchQueryResultSetDataContract> _foundBuyerCatalogs;
        /// <summary>
        /// AnnouncementsSearch and AnnouncementList share an element type. One list can hold search
        /// hits and the other the chosen announcements, filled separately.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AnnouncementDataContract> _announcementsSearch;
        private string _selectedAnnouncementName;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AnnouncementDataContract> _announcementList;
        private System.Nullable<int> _announcementStartIndex;
        private System.Nullable<int> _announcementEndIndex;
        private System.Nullable<int> _announcementPageNumber;
        /// <summary>
        /// The paging style is a nullable int whose meaning is not defined in this class. Its value
        /// is not used to interpret the start, end or page numbers beside it.
        /// </summary>
        private System.Nullable<int> _announcementPagingStyle;
        /// <summary>
        /// This is a plain bool, unlike most flags here. It always holds a value, starts false and
        /// is always written, so a reader cannot tell a value that was never assigned from an
        /// explicit false.
        /// </summary>
        private bool _isRequestWithoutNationalOfficialNoticeYear;
        /// <summary>
        /// The delivery-condition, standard-option, incoterm, payment-method and payment-term lists
        /// are independent option sets. None of them is filtered by another here.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DeliveryConditionsDataContract> _deliveryConditions;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.StandardDeliveryConditionsDataContract> _standardDeliveryOptions;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.IncotermsDataContract> _incotermsDeliveryOptions;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PaymentMethodsDataContract> _paymentMethods;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PaymentTermsDataContract> _paymentTerms;
        private System.Nullable<bool> _isFinantialInformationVisible;
        /// <summary>
        /// Holds a currency reference for the request. CurrentEAuctionCurrency further down is a
        /// separate field of the same type, so the two currencies can differ.
        /// </summary>
        private CurrencyRefDataDataContract _currentCurrency;
        private System.Nullable<bool> _processWillAllowAuction;
        private AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract _auction;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract> _auctionExtensionMethod;
        /// <summary>
        /// Minimum and maximum values are single-precision floats, which carry about seven
        /// significant digits. For example, 12345678.9 is held as 12345679. No check ensures the
        /// minimum does not exceed the maximum.
        /// </summary>
        private System.Nullable<float> _minProcedureValue;
        private System.Nullable<float> _maxProcedureValue;
        /// <summary>
        /// Both round selections hold long values and are filled independently. Duplicates are
        /// kept.
        /// </summary>
        private CustomListDataContract<long> _roundsSelection;
        private CustomListDataContract<long> _moreAuctionSettingsRoundsSelection;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract> _minimumBidType;
        /// <summary>
        /// These two screen configuration names sit beside the MinimumBidType list. Nothing here
        /// picks one according to the selected bid type.
        /// </summary>
        private string _minimumBidPerPercentageScreenConfigName;
        private string _minimumBidPerValueScreenConfigName;
        private System.Nullable<bool> _isEAuctionProcedure;
        /// <summary>
        /// The invitation configuration for the request is carried as one object.
        /// InvitationsAllowed further down is a separate flag that is not derived from it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.InvitationConfigDataContract _currentRequestInvitations;
        /// <summary>
        /// The card name and the custom card name are both strings and can be set together. Nothing
        /// here says which one wins.
        /// </summary>
        private string _supplierBusinessCardName;
        private string _customSupplierBusinessCardName;
        /// <summary>
        /// Wrapping in Nullable&lt;&gt; proves that the card type and card location types are value
        /// types. Null means no value was assigned.
        /// </summary>
        private System.Nullable<CardTypeDataContract> _supplierBusinessCardType;
        private System.Nullable<CardLocationDataContract> _supplierBusinessCardLocation;
        private string _legalFrameworkCountryCode;
        private AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract _originatorParty;
        /// <summary>
        /// This categorisation system name for invitations is separate from
        /// CategorizationSystemUniqueName above, and the two can differ.
        /// </summary>
        private string _invitationCategorizationSystemUniqueName;
        private System.Nullable<bool> _catalogChanged;
        private System.Nullable<bool> _showOpenOnlyAfterPreviousEnvelopesCheckBox;
        /// <summary>
        /// The main category type code and category code are two strings whose pairing is not
        /// checked.
        /// </summary>
        private string _buyerDossierMainCategoryTypeCode;
        private string _buyerDossierMainCategoryCode;
        /// <summary>
        /// Holds the sample-submission options as a list. No single selected value of this type is
        /// stored in this class.
        /// </summary>
        private CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> _whenWillSampleSubmissionBeRequiredList;
        private string _dueDateForVisitsHelpText;
        /// <summary>
        /// This flag has the same three states as the other nullable flags. Its name states the
        /// hiding sense, so true hides.
        /// </summary>
        private System.Nullable<bool> _hideTheseBiddingRulesAreAllowed;
        private CustomListDataContract<AcceptedBidsFormatDataContract> _acceptedBidsFormats;
        private string _categoryMetaModelUniqueName;
        private System.Nullable<bool> _editAdvancedSettings;
        /// <summary>
        /// The request UID string is kept separately from CurrentRequest, so it can be set without
        /// a request object and vice versa.
        /// </summary>
        private string _procedureRequestUID;
        private string _defaultPriceListScreenConfigurationName;
        private System.Nullable<bool> _isExportableToExcel;
        /// <summary>
        /// The profile document state is held as free text, with no list of allowed values here.
        /// </summary>
        private string _profileDocumentSate;
        private string _profileDocumentUniqueName;
        private string _procedureProfileUniqueName;
        /// <summary>
        /// The current request division object, the division identifier string and the
        /// RequestDivisions key-value list are three separate values that are not synchronised.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleUpdateDataContract _currentRequestDivision;
        private string _currentDivisionIdentifier;
        private CustomListDataContract<KeyValuePairDataContract> _requestDivisions;
        private CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
        /// <summary>
        /// Division information entries come from the DataSheet contracts. Nothing here lines them
        /// up with RequestDivisions.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> _divisionInformations;
        private System.Nullable<bool> _useDataSheetSummary;
        /// <summary>
        /// Nullable&lt;&gt; proves that the data sheet type and summary mode types are value types.
        /// DataSheetID, a long, and DataSheetIdentifier, a string, are stored apart and are not
        /// derived from each other.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;
        private System.Nullable<long> _dataSheetID;
        private string _dataSheetIdentifier;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract> _summaryMode;
        private string _businessItemConfigurationName;
        /// <summary>
        /// The step name and the three data sheet flags after it are independent. For example,
        /// DataSheetIsInStepManager can be true while the step name is null.
        /// </summary>
        private string _dataSheetManagerStepName;
        private System.Nullable<bool> _dataSheetIsInStepManager;
        private System.Nullable<bool> _useDataSheetManagerItemBox;
        private System.Nullable<bool> _dataSheetSummaryDisplayed;
        /// <summary>
        /// Holds a catalogue version as a nullable int. CategorizationCatalogVersion at the end of
        /// the field list is a separate nullable int.
        /// </summary>
        private System.Nullable<int> _activeProfileCatalogVersion;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> _requestAttestationDocs;
        /// <summary>
        /// The attestation template list and its Aux copy share a type and are filled
        /// independently. Neither is copied from the other here.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _administrativeDocumentAttestationTemplateList;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> _administrativeDocumentAttestationTemplateListAux;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract> _administrativeDocumentAttestationTemplateFamilyList;
        /// <summary>
        /// The current amendment object and AmendmentUniqueIdentifier are separate, so one can be
        /// set without the other.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDataContract _currentAmendment;
        private string _amendmentUniqueIdentifier;
        private System.Nullable<bool> _canApplyAmendments;
        /// <summary>
        /// This is a plain bool that always travels and starts false. CanApplyAmendments beside it
        /// is nullable, so the two flags do not share the same set of possible states.
        /// </summary>
        private bool _scheduleAmendmentAvailable;
        private System.Nullable<bool> _amendmentInActiveRequest;
        /// <summary>
        /// The market code and unique name are strings with no format rule enforced here.
        /// </summary>
        private string _pPIMarketCode;
        private string _pPCUniqueName;
        private System.Nullable<bool> _limitedAmendment;
        /// <summary>
        /// Each ShowAmendmentChange flag, from schedule through evaluation, is set on its own.
        /// LimitedAmendment does not switch any of them on or off in this class.
        /// </summary>
        private System.Nullable<bool> _showAmendmentChangeSchedule;
        private System.Nullable<bool> _showAmendmentChangeRequestSettings;
        private System.Nullable<bool> _showAmendmentChangeStartDate;
        private System.Nullable<bool> _showAmendmentChangeDueDateForReceivingReplies;
        private System.Nullable<bool> _showAmendmentChangeRepliesOpeningDate;
        private System.Nullable<bool> _showAmendmentChangeReceivingClarificationsDate;
        private System.Nullable<bool> _showAmendmentChangeReceivingObjectionsDate;
        private System.Nullable<bool> _showAmendmentChangeJOUEDate;
        private System.Nullable<bool> _showAmendmentChangeQuestionnaire;
        private System.Nullable<bool> _showAmendmentChangeContractDocuments;
        private System.Nullable<bool> _showAmendmentChangeAttestationDocuments;
        private System.Nullable<bool> _showAmendmentChangeEvaluation;
        /// <summary>
        /// Several budget group identifiers are held in one string, not a list. Their separator is
        /// set by whoever fills the message.
        /// </summary>
        private string _budgetGroupUniqueIdentifiers;
        private string _supportViewTitle;
        private string _basePriceTranslatorKey;
        /// <summary>
        /// The editable flags for evaluation, budget settings, questionnaire and schedule are
        /// independent of the matching Show flags above and of each other.
        /// </summary>
        private System.Nullable<bool> _evaluationEditable;
        private System.Nullable<bool> _budgetSettingsEditable;
        private System.Nullable<bool> _questionnaireEditable;
        private System.Nullable<bool> _scheduleEditable;
        private string _contractNoticeUniqueIdentifier;
        /// <summary>
        /// Each Is…ActionAvailable flag is independent. No flag here is computed from the user
        /// access flags further down.
        /// </summary>
        private System.Nullable<bool> _isCopyRequestActionAvailable;
        private string _suspensionReason;
        private System.Nullable<bool> _isPrintPdfActionAvailable;
        private System.Nullable<bool> _isExportAllActionAvailable;
        private System.Nullable<bool> _isEditActionAvailable;
        private System.Nullable<bool> _isCreateAmendmentActionAvailable;
        private System.Nullable<bool> _isViewAsSupplierActionAvailable;
        private System.Nullable<bool> _isRegisterToReplyAvailable;
        /// <summary>
        /// Holds a managing authority string next to the contracting authority code and logo flag.
        /// The logo member is a nullable bool, not image data.
        /// </summary>
        private string _currentManagingAuthority;
        private System.Nullable<bool> _contractingAuthorityCompanyLogo;
        private string _contractingAuthorityCompanyCode;
        /// <summary>
        /// HasPriceListQuestions and AllowEditionWithoutPriceList are separate flags, so both can
        /// be false or both true.
        /// </summary>
        private System.Nullable<bool> _hasPriceListQuestions;
        private System.Nullable<bool> _allowEditionWithoutPriceList;
        private ContractDocListDataContract _contractDocumentList;
        /// <summary>
        /// The selected print template id is not checked against
        /// AvailablePrintTemplateForContractDocs. An id missing from that list is still stored.
        /// </summary>
        private System.Nullable<long> _selectedPrintTemplateId;
        private CustomListDataContract<PDocPrintTemplateDropDownDataContract> _availablePrintTemplateForContractDocs;
        private System.Nullable<bool> _invitationsAllowed;
        /// <summary>
        /// Three filter strings, InvitedFilterText, LastInvitedFilterText and SupplierFilterText,
        /// are held separately. None is copied into another here.
        /// </summary>
        private string _invitedFilterText;
        /// <summary>
        /// The bidders grid has its own start, end and page values, stored separately like the
        /// other paging groups and not derived from the list's contents.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIDisplayDataContract> _biddersGridList;
        private System.Nullable<int> _biddersGridListStartIndex;
        private System.Nullable<int> _biddersGridListEndIndex;
        private System.Nullable<int> _biddersGridListPageNumber;
        private System.Nullable<bool> _isOpened;
        /// <summary>
        /// The five bidder counts are kept apart. None is computed from BiddersGridList, and
        /// nothing checks that they add up, for example that replied does not exceed registered.
        /// </summary>
        private System.Nullable<int> _numberOfBidders;
        private System.Nullable<int> _numberOfBiddersManuallyInvited;
        private System.Nullable<int> _numberOfBiddersInterested;
        private System.Nullable<int> _numberOfBiddersRegisterToReply;
        private System.Nullable<int> _numberOfBiddersReplied;
        /// <summary>
        /// BiddersFilters is a list of the same type that CurrentBiddersFilter wraps in
        /// Nullable&lt;&gt;, so that type is a value type. Null means no current filter.
        /// </summary>
        private CustomListDataContract<RequestViewBuyerSideBiddersDataContract> _biddersFilters;
        private System.Nullable<RequestViewBuyerSideBiddersDataContract> _currentBiddersFilter;
        private string _interestedModalTitle;
        private string _notInterestedModalTitle;
        /// <summary>
        /// The order-by value and the last-ordered value are two strings. Toggling a sort direction
        /// from them depends on how they are compared outside this class.
        /// </summary>
        private string _suppliersListOrderBy;
        private string _suppliersListLastOrdered;
        private string _lastInvitedFilterText;
        private string _supplierFilterText;
        /// <summary>
        /// The SIIF expense types, budget origins and selected item strings are separate. Selected
        /// items are not checked against either list.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract> _sIIFExpenseTypes;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract> _sIIFBudgetOrigins;
        private CustomListDataContract<string> _selectedSIIFIntegrationItems;
        private System.Nullable<bool> _budgetSettingsVisible;
        /// <summary>
        /// PCICode and SPGRPCICode are two independent strings, and CompanyRegisterInSIIF does not
        /// require PCICode to be present.
        /// </summary>
        private string _pCICode;
        private System.Nullable<bool> _companyRegisterInSIIF;
        private System.Nullable<bool> _isSIIFAccessRequestVisible;
        private CustomListDataContract<string> _selectedSPGRIntegrationItems;
        private string _sPGRPCICode;
        private System.Nullable<bool> _sPGRInteroperabilityIsActive;
        private System.Nullable<bool> _justificationIsContractingServices;
        /// <summary>
        /// Holds the full list of step metadata. CurrentDossierStep and CurrentRequestStep are not
        /// looked up in it.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract> _stepsMetaDataModel;
        /// <summary>
        /// Each step lock flag, for requests, amendments and auction details, is independent.
        /// </summary>
        private System.Nullable<bool> _requestStepsLock;
        private System.Nullable<bool> _amendmentStepsLock;
        private System.Nullable<bool> _auctionDetailsStepsLock;
        private CustomListDataContract<OpeningPhaseSimpleViewDataContract> _openingPhases;
        /// <summary>
        /// This field uses the short type name, while CurrentRequest uses the fully qualified name.
        /// Both are still separate values.
        /// </summary>
        private ProcedureRequestDataContract _activeRequest;
        /// <summary>
        /// CompaniesSearchResults and DummyLookupCompanyGroups share an element type and are filled
        /// independently.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllGroupCompaniesQueryResultSetDataContract> _companiesSearchResults;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllGroupCompaniesQueryResultSetDataContract> _dummyLookupCompanyGroups;
        /// <summary>
        /// The short CategorizationDataContract name is resolved through the using directives.
        /// EditingLotCategory spells out the namespace in full.
        /// </summary>
        private CategorizationDataContract _currentCategory;
        /// <summary>
        /// The framework agreement results have their own start, end and page values, kept in step
        /// only by whoever sets them.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogCategoryMappingQueryResultSetDataContract> _foundFrameworkAgreements;
        private System.Nullable<int> _foundFrameworkAgreementStartIndex;
        private System.Nullable<int> _foundFrameworkAgreementEndIndex;
        private System.Nullable<int> _foundFrameworkAgreementPageNumber;
        private System.Nullable<bool> _hasDormeroIntegration;
        /// <summary>
        /// The cancel user name and CancelDate are separate. A date can travel without a name and
        /// vice versa.
        /// </summary>
        private string _cancelUserName;
        private System.Nullable<DateTime> _cancelDate;
        private System.Nullable<bool> _extraValidations;
        /// <summary>
        /// The countdown date and the flag saying it was defined in PPI are set independently. The
        /// flag does not require the date.
        /// </summary>
        private System.Nullable<DateTime> _countDownDate;
        private System.Nullable<bool> _countDownDateDefinedInPPI;
        /// <summary>
        /// The four view and write access flags for dossier and request are independent. Write does
        /// not imply view in this class.
        /// </summary>
        private System.Nullable<bool> _hasAccessToViewDossier;
        private System.Nullable<bool> _hasAccessToViewRequest;
        private System.Nullable<bool> _hasAccessToWriteDossier;
        private System.Nullable<bool> _hasAccessToWriteRequest;
        private System.Nullable<bool> _evaluationProperty;
        private string _budgetItemTemp;
        /// <summary>
        /// The comment text and its id are two values. A null id with non-null text, or the
        /// reverse, is allowed here.
        /// </summary>
        private string _performerComment;
        private System.Nullable<long> _performerCommentId;
        /// <summary>
        /// The type, version and best-bid method lists for e-auctions are option sets that sit
        /// beside CurrentEAuctionRequest. They are not checked against its contents.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract> _auctionTypeMethod;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestVersionDataContract> _auctionVersionMethod;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestBestBidDataContract> _auctionBestBidMethod;
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _currentEAuctionRequest;
        private UserRefDataContract _currentUser;
        private CurrencyRefDataDataContract _currentEAuctionCurrency;
        private System.Nullable<bool> _hasEAuctions;
        private System.Nullable<bool> _dismissWorkflow;
        /// <summary>
        /// The financial settings document and its visible and editable flags are independent, so
        /// editable can be true while visible is false.
        /// </summary>
        private DocumentDataContract _financialSettingsDoc;
        private System.Nullable<bool> _financialSettingsVisible;
        private System.Nullable<bool> _financialSettingsEditable;
        /// <summary>
        /// The SIIF message, the completed flag, the async request identifier and the waiting flag
        /// are separate. Nothing clears WaitingForSiifResponse when RequestSiifAuthCodeCompleted is
        /// set, so both can be true together.
        /// </summary>
        private string _sIIFMessage;
        private System.Nullable<bool> _requestSiifAuthCodeCompleted;
        private string _siifAuthCodeAsyncRequestUniqueIdentifier;
        private System.Nullable<bool> _waitingForSiifResponse;
        /// <summary>
        /// This is a plain bool, so it always has a value and defaults to false.
        /// </summary>
        private bool _suggestDatesAvailable;
        private System.Nullable<bool> _onPostItEdition;
        private string _countryRootCode;
        /// <summary>
        /// Holds the current year's plan object apart from PAAIdsAndYear and YearsList, which are
        /// not derived from it.
        /// </summary>
        private AnnualPurchasingPlanDataContract _currentYearAnnualPurchasingPlan;
        private System.Nullable<bool> _associateAquisitionsWithProcedure;
        /// <summary>
        /// The last reason is a single string. The three reason lists that follow hold candidate
        /// reasons by category and share one element type.
        /// </summary>
        private string _associateAquisitionsWithProcedureLastReason;
        private CustomListDataContract<AssociatedBuyerDossierPAAReasonDataContract> _associateBuyerDossierPAAReasonNoAquisitions;
        private CustomListDataContract<AssociatedBuyerDossierPAAReasonDataContract> _associateBuyerDossierPAAReasonNoDefinedAquisitions;
        private CustomListDataContract<AssociatedBuyerDossierPAAReasonDataContract> _associateBuyerDossierPAAReasonHigherBasePrice;
        /// <summary>
        /// Each yes/no decision here is paired with a reason string, with no rule that a true value
        /// must carry a reason.
        /// </summary>
        private System.Nullable<bool> _noAcquisitionsProceedProcedureCreation;
        private string _noAcquisitionsProceedProcedureCreationReason;
        private System.Nullable<bool> _basePriceHigherThanContactLimitProcedurePublishing;
        private string _basePriceHigherThanContactLimitReason;
        private System.Nullable<bool> _basePriceHigherThanAquisitionsValue;
        /// <summary>
        /// This is a decimal, so a sum such as 0.1 + 0.2 stays exactly 0.3. Compare the float
        /// minimum and maximum values above.
        /// </summary>
        private System.Nullable<decimal> _acquisitionsEstimatedTotalValue;
        /// <summary>
        /// The planned acquisition count, page, start and end are independent ints. The count is
        /// not checked against the list length or the indices.
        /// </summary>
        private System.Nullable<int> _planedAcquisitionCount;
        private System.Nullable<int> _planedAcquisitionPageNumber;
        private System.Nullable<int> _planedAcquisitionStartIndex;
        private System.Nullable<int> _planedAcquisitionEndIndex;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PlanedAcquisitionsQueryResultSetDataContract> _planedAcquisitionResult;
        /// <summary>
        /// The search count and the search result list are separate. A count of 0 with a non-empty
        /// list is not rejected.
        /// </summary>
        private System.Nullable<int> _acquisitionsSearchCount;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchQueryResultSetDataContract> _acquisitionsSearchResult;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.GetPublishedPAAInCurrentYearAndNextQueryResultSetDataContract> _pAAIdsAndYear;
        /// <summary>
        /// Years are held as ints here but as strings in BPINYearsList. Comparing the two needs a
        /// conversion.
        /// </summary>
        private CustomListDataContract<int> _yearsList;
        private System.Nullable<bool> _showAppEstimatedTotalValue;
        private System.Nullable<bool> _showAppMenorCuantia;
        private System.Nullable<bool> _showAppMinimaCuantia;
        /// <summary>
        /// The loaded page numbers for acquisitions and acquisition support are independent
        /// nullable ints.
        /// </summary>
        private System.Nullable<int> _loadedAcquisitionPage;
        private System.Nullable<int> _loadedAcquisitionSupportPage;
        private string _categorizationCode;
        /// <summary>
        /// Each category-to-delete value sits beside its list. Nothing checks that the value is in
        /// the list or removes it from the list.
        /// </summary>
        private CategoryRefDataDataContract _selectedCategoryDelete;
        private CustomListDataContract<CategoryRefDataDataContract> _acquisitionCategoryList;
        private CategoryRefDataDataContract _buyerDossierSelectedCategoryDelete;
        private CustomListDataContract<CategoryRefDataDataContract> _buyerDossierAcquisitionCategoryList;
        /// <summary>
        /// The SV-prefixed members mirror a business-operation and acquisition set found elsewhere
        /// in this class. They are stored separately, so setting one of these does not change its
        /// unprefixed counterpart.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> _sVFoundBusinessOperations;
        private string _sVBusinessOperationName;
        /// <summary>
        /// The current operation id and the operation id are two nullable longs. Either can be null
        /// while the other is set.
        /// </summary>
        private System.Nullable<long> _sVCurrentOperationId;
        private CustomListDataContract<string> _sVAllowedOperationTypeFilters;
        private System.Nullable<long> _sVOperationId;
        private System.Nullable<int> _sVPlanedAcquisitionCount;
        /// <summary>
        /// The SV paging values work like the other paging groups: stored as given, with no check
        /// that start is at most end.
        /// </summary>
        private System.Nullable<int> _sVPlanedAcquisitionPageNumber;
        private System.Nullable<int> _sVPlanedAcquisitionStartIndex;
        private System.Nullable<int> _sVPlanedAcquisitionEndIndex;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchForProceduresQueryResultSetDataContract> _sVPlanedAcquisitionResult;
        /// <summary>
        /// Select-all flags sit beside excluded and selected id lists. Nothing here resolves the
        /// case where select-all is true while the selected list is also filled.
        /// </summary>
        private System.Nullable<bool> _sVSelectAllAcq;
        private System.Nullable<bool> _sVSelectAllAcqItems;
        private CustomListDataContract<long> _sVExcludedAcquisitions;
        private CustomListDataContract<long> _sVSelectedAcquisitions;
        private string _sVAcquisitionsQuickSearchText;
        /// <summary>
        /// SVType is a nullable bool, so it holds only true, false or null.
        /// </summary>
        private System.Nullable<bool> _sVType;
        private System.Nullable<bool> _canChangeDefineLots;
        private System.Nullable<bool> _sVShowTipMessage;
        private string _sVTipPlannedAcquisitionsText;
        /// <summary>
        /// These select-all, excluded and selected members are the unprefixed counterparts of the
        /// SV ones above and follow the same independent storage.
        /// </summary>
        private System.Nullable<bool> _selectAllAcq;
        private System.Nullable<bool> _selectAllAcqItems;
        private CustomListDataContract<long> _excludedAcquisitions;
        private CustomListDataContract<long> _selectedAcquisitions;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> _aPPSubProcedureTypeList;
        private System.Nullable<bool> _publishAction;
        private string _categorizationMainIdentifier;
        /// <summary>
        /// The selected amortisation plan ids have their own start, end and page values. The ids
        /// are not checked against any page.
        /// </summary>
        private CustomListDataContract<long> _selectedAmortizationPlans;
        private System.Nullable<int> _amortizationPlanStartIndex;
        private System.Nullable<int> _amortizationPlanEndIndex;
        private System.Nullable<int> _amortizationPlanPageNumber;
        /// <summary>
        /// Integration errors are plain strings. An empty list and a null list are distinct states.
        /// </summary>
        private CustomListDataContract<string> _integrationErrors;
        private System.Nullable<bool> _enforceCityOnPlaceOfDeliveryValidation;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SpecialProceduralInstrumentTypeLovDataContract> _specialProceduralInstrumentTypes;
        private string _categoryTypeCode;
        private System.Nullable<int> _numberOfRequests;
        private System.Nullable<long> _appId;
        private System.Nullable<bool> _enforceContractingAuthorityContactValidation;
        /// <summary>
        /// This is an ordinary nullable flag despite its length, with the same three states as the
        /// others.
        /// </summary>
        private System.Nullable<bool> _complianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue;
        private System.Nullable<bool> _isImportMultipleLotsAvailable;
        /// <summary>
        /// The list of import modes and the selected mode share one value type. The selected mode
        /// is not checked against the list.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ImportMultipleLotsModeDataContract> _importMultipleLotsModes;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ImportMultipleLotsModeDataContract> _selectedImportMultipleLotsMode;
        /// <summary>
        /// This is a plain bool, so it always has a value and defaults to false.
        /// </summary>
        private bool _isImportLotsSupportModal;
        /// <summary>
        /// The portal, national and international names are three independent strings.
        /// </summary>
        private string _integrationPortalName;
        private string _integrationNationalName;
        private string _integrationInternationalName;
        /// <summary>
        /// Both of these plain bools default to false and are independent. Nothing here prevents
        /// both from being true.
        /// </summary>
        private bool _advancedContractManagementExpired;
        private bool _withoutAdvancedContractManagement;
        /// <summary>
        /// The evaluation data is held as a string. This class never parses it, so malformed text
        /// passes through unchanged.
        /// </summary>
        private string _jSONEvaluationData;
        private System.Nullable<bool> _auctionDetailsVisible;
        private System.Nullable<bool> _showFlatTreeHeaderOptionForAuctions;
        private string _pPCDefaultLanguage;
        private System.Nullable<bool> _contractNoticeCreate;
        private System.Nullable<bool> _lockPastDates;
        /// <summary>
        /// Editable past dates are strings, not DateTime values. LockPastDates beside them does not
        /// filter this list.
        /// </summary>
        private CustomListDataContract<string> _amendmentEditablePastDates;
        /// <summary>
        /// Although the name starts with "Is", the type is a nullable int, so it can carry more
        /// than two states.
        /// </summary>
        private System.Nullable<int> _isAmendmentLimitType;
        private System.Nullable<bool> _miniAditamento;
        private System.Nullable<bool> _changeRequestSettingsIsEnabled;
        private System.Nullable<bool> _onLotImport;
        /// <summary>
        /// This is a plain bool that always has a value and defaults to false.
        /// </summary>
        private bool _withProposalsPresentationPhaseDefaultValue;
        /// <summary>
        /// The framework agreement points and pillars are separate lists with no parent-child link
        /// here.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPointItemDataContract> _frameworkAgreementPoints;
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract> _frameworkAgreementPillars;
        /// <summary>
        /// The budget-origin sum and its amendment counterpart further down are independent
        /// decimals. Neither is computed from budget data in this class.
        /// </summary>
        private System.Nullable<decimal> _sumOfBugetOrigin;
        private string _bugetOriginStepName;
        private System.Nullable<bool> _lauchBudgetSettingsInformationMessage;
        /// <summary>
        /// The time-zone code is held as a string with no check that it names a known zone.
        /// </summary>
        private string _defaultProcedureRequestTimeZoneCode;
        /// <summary>
        /// The warranty documents and the amendment warranty documents share a type. The selected
        /// ids are not checked against either list.
        /// </summary>
        private CustomListDataContract<WarrantyDocumentDataContract> _warrantyDocuments;
        private CustomListDataContract<WarrantyDocumentDataContract> _amendmentWarrantyDocuments;
        private CustomListDataContract<long> _selectedWarrantyDocs;
        private System.Nullable<bool> _amendmentRequestSettingsEditable;
        private System.Nullable<bool> _requestSettingsEditable;
        /// <summary>
        /// The BPIN selection, year list, code, year, consulted item and service-call flag are all
        /// independent. The BPINYear string is not checked against BPINYearsList.
        /// </summary>
        private CustomListDataContract<long> _selectedBPINItems;
        private CustomListDataContract<string> _bPINYearsList;
        private System.Nullable<bool> _hasOnGoingRequestModification;
        private System.Nullable<bool> _bPINShouldBeValidatedInCurrentPhase;
        private System.Nullable<bool> _bPINTableIsVisible;
        private string _bPINCode;
        private string _bPINYear;
        private AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract _bPINItemConsulted;
        private System.Nullable<bool> _callBPINWebService;
        private System.Nullable<decimal> _sumOfBugetOriginAmendment;
        private System.Nullable<bool> _isInScheduleModal;
        private System.Nullable<bool> _isOnPrintMode;
        private System.Nullable<bool> _hasBudgetSettingsDetails;
        /// <summary>
        /// The awarded company search results use a different company result type from
        /// CompaniesSearchResults.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGetCompaniesWithExclusionListQueryResultSetDataContract> _awardedCompanySearchResults;
        private System.Nullable<bool> _isLastPhase;
        private System.Nullable<bool> _isPublicityAmendment;
        /// <summary>
        /// Holds the categorisation catalogue version, separate from ActiveProfileCatalogVersion.
        /// </summary>
        private System.Nullable<int> _categorizationCatalogVersion;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based runtime serialization. It holds
        /// whatever ExtensionDataObject is assigned through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Every body member from here on follows one pattern. MessageBodyMember has no Name,
        /// Namespace or Order argument, so each body part's element name comes from the property
        /// name. Renaming a property therefore changes what is sent, and, since WCF orders body
        /// parts alphabetically when no Order is given, can move the part within the message.
        /// </summary>
        [MessageBodyMember()]
        public string TempDispatchText
        {
            get
            {
                return this._tempDispatchText;
            }
            // Setters do no validation and raise no change notification. Assigning null clears the
            // value, and assigning the same value twice has no further effect.
            set
            {
                this._tempDispatchText = value;
            }
        }
        
        [MessageBodyMember()]
        public string DocType2DefineEntryStep
        {
            get
            {
                return this._docType2DefineEntryStep;
            }
            set
            {
                this._docType2DefineEntryStep = value;
            }
        }
        
        [MessageBodyMember()]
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
        /// Reading Users returns null when it was never set, so guard before enumerating it.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.UserRefPopupUserSearchDataContract> Users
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
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.References.CompanyRefDropDownDataContract> Companies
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
        
        [MessageBodyMember()]
        public CustomListDataContract<string> CompanyUserCodes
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
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs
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
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupSearchResultDataContract> AvaiableUsersGroups
        {
            get
            {
                return this._avaiableUsersGroups;
            }
            set
            {
                this._avaiableUsersGroups = value;
            }
        }
        
        /// <summary>
        /// With a nullable flag, "ShowTeamAlert == true" is false for null, while "ShowTeamAlert !=
        /// false" is true for null. Pick the comparison that gives the wanted default.
        /// </summary>
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public System.Nullable<bool> TeamHasWorkflow
        {
            get
            {
                return this._teamHasWorkflow;
            }
            set
            {
                this._teamHasWorkflow = value;
            }
        }
        
        [MessageBodyMember()]
        public string NextActionLabelWithWorkflow
        {
            get
            {
                return this._nextActionLabelWithWorkflow;
            }
            set
            {
                this._nextActionLabelWithWorkflow = value;
            }
        }
        
        [MessageBodyMember()]
        public string NextActionLabelWithoutWorkflow
        {
            get
            {
                return this._nextActionLabelWithoutWorkflow;
            }
            set
            {
                this._nextActionLabelWithoutWorkflow = value;
            }
        }
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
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
        /// Reading PPIId.Value when PPIId is null throws InvalidOperationException. Check HasValue
        /// or use GetValueOrDefault(), which gives 0 for null.
        /// </summary>
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierProcedureEditDataContract CurrentDossier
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
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentDossierStep
        {
            get
            {
                return this._currentDossierStep;
            }
            set
            {
                this._currentDossierStep = value;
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
        public System.Nullable<int> ProcedureProfileVersion
        {
            get
            {
                return this._procedureProfileVersion;
            }
            set
            {
                this._procedureProfileVersion = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            set
            {
                this._procedureProfileName = value;
            }
        }
        
        [MessageBodyMember()]
        public string LegalFrameWork
        {
            get
            {
                return this._legalFrameWork;
            }
            set
            {
                this._legalFrameWork = value;
            }
        }
        
        [MessageBodyMember()]
        public string SpecificLegalFrameWork
        {
            get
            {
                return this._specificLegalFrameWork;
            }
            set
            {
                this._specificLegalFrameWork = value;
            }
        }
        
        [MessageBodyMember()]
        public string CurrentPPI
        {
            get
            {
                return this._currentPPI;
            }
            set
            {
                this._currentPPI = value;
            }
        }
        
        [MessageBodyMember()]
        public string InternalComments
        {
            get
            {
                return this._internalComments;
            }
            set
            {
                this._internalComments = value;
            }
        }
        
        [MessageBodyMember()]
        public string ExternalComments
        {
            get
            {
                return this._externalComments;
            }
            set
            {
                this._externalComments = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> FoundBusinessOperations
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
        public AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchQueryParametersDataContract OperationSearchCriteria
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
        public string BusinessOperationLocationUniqueIdentifier
        {
            get
            {
                return this._businessOperationLocationUniqueIdentifier;
            }
            set
            {
                this._businessOperationLocationUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// This getter returns the stored index unchanged. For a third page of ten it returns
        /// whatever was set, such as 20, and never a value computed from the page number.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> BusinessOperationStartIndex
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
        public System.Nullable<int> BusinessOperationEndIndex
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
        public System.Nullable<int> BusinessOperationPageNumber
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
        public System.Nullable<long> BusinessOperationOriginal
        {
            get
            {
                return this._businessOperationOriginal;
            }
            set
            {
                this._businessOperationOriginal = value;
            }
        }
        
        [MessageBodyMember()]
        public string BusinessOperationNameOriginal
        {
            get
            {
                return this._businessOperationNameOriginal;
            }
            set
            {
                this._businessOperationNameOriginal = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryResultSetDataContract> FoundDossiers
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
        public string RelatedDossierUID
        {
            get
            {
                return this._relatedDossierUID;
            }
            set
            {
                this._relatedDossierUID = value;
            }
        }
        
        /// <summary>
        /// The selected dossiers are edit-type objects. Adding an entry from FoundDossiers needs a
        /// conversion outside this class.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierProcedureEditDataContract> SelectedRelatedDossiers
        {
            get
            {
                return this._selectedRelatedDossiers;
            }
            set
            {
                this._selectedRelatedDossiers = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> DossiersIdsToAdd
        {
            get
            {
                return this._dossiersIdsToAdd;
            }
            set
            {
                this._dossiersIdsToAdd = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryParametersDataContract DossierSearchCriteria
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
        public System.Nullable<int> RelatedDossierStartIndex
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
        public System.Nullable<int> RelatedDossierEndIndex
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
        public System.Nullable<int> BuyerDossierPageNumber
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
        
        /// <summary>
        /// GetValueOrDefault() on BuyerDossierState returns 0 for null, which cannot be told apart
        /// from a state explicitly set to 0.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> BuyerDossierState
        {
            get
            {
                return this._buyerDossierState;
            }
            set
            {
                this._buyerDossierState = value;
            }
        }
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.References.CompanyRefSettingsDataContract CompanyRefSettings
        {
            get
            {
                return this._companyRefSettings;
            }
            set
            {
                this._companyRefSettings = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamAvailableTeamsDataContract> AvailableTeams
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
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public System.Nullable<long> OriginalProcTeamId
        {
            get
            {
                return this._originalProcTeamId;
            }
            set
            {
                this._originalProcTeamId = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> HooksToHide
        {
            get
            {
                return this._hooksToHide;
            }
            set
            {
                this._hooksToHide = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> RefreshHooks
        {
            get
            {
                return this._refreshHooks;
            }
            set
            {
                this._refreshHooks = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> DismissHooks
        {
            get
            {
                return this._dismissHooks;
            }
            set
            {
                this._dismissHooks = value;
            }
        }
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public System.Nullable<bool> ValidateProcedureTeam
        {
            get
            {
                return this._validateProcedureTeam;
            }
            set
            {
                this._validateProcedureTeam = value;
            }
        }
        
        /// <summary>
        /// The postback arguments pass through as one opaque string and are not split or parsed
        /// here.
        /// </summary>
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public string ProcedureTeamTaskAlertsCallbackAction
        {
            get
            {
                return this._procedureTeamTaskAlertsCallbackAction;
            }
            set
            {
                this._procedureTeamTaskAlertsCallbackAction = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamAvailableTeamsDataContract DossierTeam
        {
            get
            {
                return this._dossierTeam;
            }
            set
            {
                this._dossierTeam = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemDataContract> LegalFrameworks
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
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SpecificLegalFrameworkItemDataContract> SpecificLegalFrameworks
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
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> DurationTypes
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
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedurePurposeDataContract> ProcedurePurposes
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
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractScopeDataContract> ContractScopes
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
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractPriorityDataContract> ContractPriorities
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
        public CustomListDataContract<string> AllowedCurrencies
        {
            get
            {
                return this._allowedCurrencies;
            }
            set
            {
                this._allowedCurrencies = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DossierMigrationOptionDataContract> MigrationOptions
        {
            get
            {
                return this._migrationOptions;
            }
            set
            {
                this._migrationOptions = value;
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
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractItemDataContract> ContractTypes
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
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractItemDataContract> ContractSubTypes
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
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationTypeOfContractItemDataContract> JustificationTypeOfContractList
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
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.JustificationTypeOfContractItemDataContract> JustificationTypeOfContractAmendmentList
        {
            get
            {
                return this._justificationTypeOfContractAmendmentList;
            }
            set
            {
                this._justificationTypeOfContractAmendmentList = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> SubProcedureTypeList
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
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ClarificationTypeDataContract> ClarificationTypes
        {
            get
            {
                return this._clarificationTypes;
            }
            set
            {
                this._clarificationTypes = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassDataContract> DocumentsTypeClassItems
        {
            get
            {
                return this._documentsTypeClassItems;
            }
            set
            {
                this._documentsTypeClassItems = value;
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
        
        /// <summary>
        /// The exact and range choices have no mutual exclusion. Setting one leaves the other as it
        /// was.
        /// </summary>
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
        public System.Nullable<bool> ViewAddressDetails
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
        public CustomListDataContract<DocumentSimpleViewDataContract> DocumentsList
        {
            get
            {
                return this._documentsList;
            }
            set
            {
                this._documentsList = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedDocs
        {
            get
            {
                return this._selectedDocs;
            }
            set
            {
                this._selectedDocs = value;
            }
        }
        
        [MessageBodyMember()]
        public string SignatureType
        {
            get
            {
                return this._signatureType;
            }
            set
            {
                this._signatureType = value;
            }
        }
        
        /// <summary>
        /// A single string holds every id to sign. Callers split it with whatever separator its
        /// producer used.
        /// </summary>
        [MessageBodyMember()]
        public string SignAllDocumentIds
        {
            get
            {
                return this._signAllDocumentIds;
            }
            set
            {
                this._signAllDocumentIds = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SaveToCompanyDocs
        {
            get
            {
                return this._saveToCompanyDocs;
            }
            set
            {
                this._saveToCompanyDocs = value;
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
        public AlneDex.Services.Community.Contracts.Common.LocationDataContract DossierMainLocation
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
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> AdditionalLocationsList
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
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationDataContract> FoundLocations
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
        public AlneDex.Services.Community.Contracts.Common.LocationDataContract CurrentLocation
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
        public LanguageRefDataDataContract SelectedLanguageRefData
        {
            get
            {
                return this._selectedLanguageRefData;
            }
            set
            {
                this._selectedLanguageRefData = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> LanguageOptions
        {
            get
            {
                return this._languageOptions;
            }
            set
            {
                this._languageOptions = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> LanguageOptionsSelected
        {
            get
            {
                return this._languageOptionsSelected;
            }
            set
            {
                this._languageOptionsSelected = value;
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestDataContract CurrentRequest
        {
            get
            {
                return this._currentRequest;
            }
            set
            {
                this._currentRequest = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentRequestStep
        {
            get
            {
                return this._currentRequestStep;
            }
            set
            {
                this._currentRequestStep = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseConfigSimpleViewDataContract> PhasesInEdition
        {
            get
            {
                return this._phasesInEdition;
            }
            set
            {
                this._phasesInEdition = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> CurrentLots
        {
            get
            {
                return this._currentLots;
            }
            set
            {
                this._currentLots = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract> CurrentAmendmentLots
        {
            get
            {
                return this._currentAmendmentLots;
            }
            set
            {
                this._currentAmendmentLots = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> LotInEditionId
        {
            get
            {
                return this._lotInEditionId;
            }
            set
            {
                this._lotInEditionId = value;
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract EditingLot
        {
            get
            {
                return this._editingLot;
            }
            set
            {
                this._editingLot = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.CommonBusiness.Services.Contracts.Categories.CategorizationDataContract EditingLotCategory
        {
            get
            {
                return this._editingLotCategory;
            }
            set
            {
                this._editingLotCategory = value;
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
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract> BidMaintenanceTermTypes
        {
            get
            {
                return this._bidMaintenanceTermTypes;
            }
            set
            {
                this._bidMaintenanceTermTypes = value;
            }
        }
        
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
        
        /// <summary>
        /// Each element must be a short. An int value needs an explicit cast, and values outside
        /// -32768 to 32767 wrap in unchecked code.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<short> DecimalListValues
        {
            get
            {
                return this._decimalListValues;
            }
            set
            {
                this._decimalListValues = value;
            }
        }
        
        /// <summary>
        /// Null means no availability mode was sent. Calling .Value on it without a check throws.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract> DataSheetQuestionsAvailabilityMode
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
        public System.Nullable<bool> QuestionnaireProperty
        {
            get
            {
                return this._questionnaireProperty;
            }
            set
            {
                this._questionnaireProperty = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestDataDataContract CurrentRequestData
        {
            get
            {
                return this._currentRequestData;
            }
            set
            {
                this._currentRequestData = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> QuestionsList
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
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> QuestionnairePimRegistryList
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
        
        [MessageBodyMember()]
        public CustomListDataContract<string> DeniedQuestionsNames
        {
            get
            {
                return this._deniedQuestionsNames;
            }
            set
            {
                this._deniedQuestionsNames = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.PimRegistryEntityBoxItemDataContract> QuestionItems
        {
            get
            {
                return this._questionItems;
            }
            set
            {
                this._questionItems = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAvailableTemplateItemsByOwnerQueryResultSetDataContract> TemplateItems
        {
            get
            {
                return this._templateItems;
            }
            set
            {
                this._templateItems = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerTemplateSimpleViewDataContract> RecycleBinItems
        {
            get
            {
                return this._recycleBinItems;
            }
            set
            {
                this._recycleBinItems = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ItemBoxVisible
        {
            get
            {
                return this._itemBoxVisible;
            }
            set
            {
                this._itemBoxVisible = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogSimpleSearchQueryResultSetDataContract> FoundBuyerCatalogs
        {
            get
            {
                return this._foundBuyerCatalogs;
            }
            set
            {
                this._foundBuyerCatalogs = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AnnouncementDataContract> AnnouncementsSearch
        {
            get
            {
                return this._announcementsSearch;
            }
            set
            {
                this._announcementsSearch = value;
            }
        }
        
        [MessageBodyMember()]
        public string SelectedAnnouncementName
        {
            get
            {
                return this._selectedAnnouncementName;
            }
            set
            {
                this._selectedAnnouncementName = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AnnouncementDataContract> AnnouncementList
        {
            get
            {
                return this._announcementList;
            }
            set
            {
                this._announcementList = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> AnnouncementStartIndex
        {
            get
            {
                return this._announcementStartIndex;
            }
            set
            {
                this._announcementStartIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> AnnouncementEndIndex
        {
            get
            {
                return this._announcementEndIndex;
            }
            set
            {
                this._announcementEndIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> AnnouncementPageNumber
        {
            get
            {
                return this._announcementPageNumber;
            }
            set
            {
                this._announcementPageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> AnnouncementPagingStyle
        {
            get
            {
                return this._announcementPagingStyle;
            }
            set
            {
                this._announcementPagingStyle = value;
            }
        }
        
        /// <summary>
        /// Being a plain bool, this member always appears in the message with a value, even when
        /// nothing was assigned.
        /// </summary>
        [MessageBodyMember()]
        public bool IsRequestWithoutNationalOfficialNoticeYear
        {
            get
            {
                return this._isRequestWithoutNationalOfficialNoticeYear;
            }
            set
            {
                this._isRequestWithoutNationalOfficialNoticeYear = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.DeliveryConditionsDataContract> DeliveryConditions
        {
            get
            {
                return this._deliveryConditions;
            }
            set
            {
                this._deliveryConditions = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.StandardDeliveryConditionsDataContract> StandardDeliveryOptions
        {
            get
            {
                return this._standardDeliveryOptions;
            }
            set
            {
                this._standardDeliveryOptions = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.IncotermsDataContract> IncotermsDeliveryOptions
        {
            get
            {
                return this._incotermsDeliveryOptions;
            }
            set
            {
                this._incotermsDeliveryOptions = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PaymentMethodsDataContract> PaymentMethods
        {
            get
            {
                return this._paymentMethods;
            }
            set
            {
                this._paymentMethods = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PaymentTermsDataContract> PaymentTerms
        {
            get
            {
                return this._paymentTerms;
            }
            set
            {
                this._paymentTerms = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsFinantialInformationVisible
        {
            get
            {
                return this._isFinantialInformationVisible;
            }
            set
            {
                this._isFinantialInformationVisible = value;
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
        public System.Nullable<bool> ProcessWillAllowAuction
        {
            get
            {
                return this._processWillAllowAuction;
            }
            set
            {
                this._processWillAllowAuction = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.AuctionDataContract Auction
        {
            get
            {
                return this._auction;
            }
            set
            {
                this._auction = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract> AuctionExtensionMethod
        {
            get
            {
                return this._auctionExtensionMethod;
            }
            set
            {
                this._auctionExtensionMethod = value;
            }
        }
        
        /// <summary>
        /// This value is a float, so large or very precise amounts are rounded. For example, 0.1 is
        /// stored as about 0.100000001.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<float> MinProcedureValue
        {
            get
            {
                return this._minProcedureValue;
            }
            set
            {
                this._minProcedureValue = value;
            }
        }
        
        /// <summary>
        /// This value is not checked against MinProcedureValue, so a maximum below the minimum is
        /// stored as given.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<float> MaxProcedureValue
        {
            get
            {
                return this._maxProcedureValue;
            }
            set
            {
                this._maxProcedureValue = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> RoundsSelection
        {
            get
            {
                return this._roundsSelection;
            }
            set
            {
                this._roundsSelection = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> MoreAuctionSettingsRoundsSelection
        {
            get
            {
                return this._moreAuctionSettingsRoundsSelection;
            }
            set
            {
                this._moreAuctionSettingsRoundsSelection = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract> MinimumBidType
        {
            get
            {
                return this._minimumBidType;
            }
            set
            {
                this._minimumBidType = value;
            }
        }
        
        [MessageBodyMember()]
        public string MinimumBidPerPercentageScreenConfigName
        {
            get
            {
                return this._minimumBidPerPercentageScreenConfigName;
            }
            set
            {
                this._minimumBidPerPercentageScreenConfigName = value;
            }
        }
        
        [MessageBodyMember()]
        public string MinimumBidPerValueScreenConfigName
        {
            get
            {
                return this._minimumBidPerValueScreenConfigName;
            }
            set
            {
                this._minimumBidPerValueScreenConfigName = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsEAuctionProcedure
        {
            get
            {
                return this._isEAuctionProcedure;
            }
            set
            {
                this._isEAuctionProcedure = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.InvitationConfigDataContract CurrentRequestInvitations
        {
            get
            {
                return this._currentRequestInvitations;
            }
            set
            {
                this._currentRequestInvitations = value;
            }
        }
        
        [MessageBodyMember()]
        public string SupplierBusinessCardName
        {
            get
            {
                return this._supplierBusinessCardName;
            }
            set
            {
                this._supplierBusinessCardName = value;
            }
        }
        
        [MessageBodyMember()]
        public string CustomSupplierBusinessCardName
        {
            get
            {
                return this._customSupplierBusinessCardName;
            }
            set
            {
                this._customSupplierBusinessCardName = value;
            }
        }
        
        /// <summary>
        /// Null means no card type was sent, which is different from any defined value.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<CardTypeDataContract> SupplierBusinessCardType
        {
            get
            {
                return this._supplierBusinessCardType;
            }
            set
            {
                this._supplierBusinessCardType = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<CardLocationDataContract> SupplierBusinessCardLocation
        {
            get
            {
                return this._supplierBusinessCardLocation;
            }
            set
            {
                this._supplierBusinessCardLocation = value;
            }
        }
        
        [MessageBodyMember()]
        public string LegalFrameworkCountryCode
        {
            get
            {
                return this._legalFrameworkCountryCode;
            }
            set
            {
                this._legalFrameworkCountryCode = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.PartyDataContract OriginatorParty
        {
            get
            {
                return this._originatorParty;
            }
            set
            {
                this._originatorParty = value;
            }
        }
        
        [MessageBodyMember()]
        public string InvitationCategorizationSystemUniqueName
        {
            get
            {
                return this._invitationCategorizationSystemUniqueName;
            }
            set
            {
                this._invitationCategorizationSystemUniqueName = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> CatalogChanged
        {
            get
            {
                return this._catalogChanged;
            }
            set
            {
                this._catalogChanged = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowOpenOnlyAfterPreviousEnvelopesCheckBox
        {
            get
            {
                return this._showOpenOnlyAfterPreviousEnvelopesCheckBox;
            }
            set
            {
                this._showOpenOnlyAfterPreviousEnvelopesCheckBox = value;
            }
        }
        
        [MessageBodyMember()]
        public string BuyerDossierMainCategoryTypeCode
        {
            get
            {
                return this._buyerDossierMainCategoryTypeCode;
            }
            set
            {
                this._buyerDossierMainCategoryTypeCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string BuyerDossierMainCategoryCode
        {
            get
            {
                return this._buyerDossierMainCategoryCode;
            }
            set
            {
                this._buyerDossierMainCategoryCode = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<WhenWillSampleSubmissionBeRequiredEnumDataContract> WhenWillSampleSubmissionBeRequiredList
        {
            get
            {
                return this._whenWillSampleSubmissionBeRequiredList;
            }
            set
            {
                this._whenWillSampleSubmissionBeRequiredList = value;
            }
        }
        
        [MessageBodyMember()]
        public string DueDateForVisitsHelpText
        {
            get
            {
                return this._dueDateForVisitsHelpText;
            }
            set
            {
                this._dueDateForVisitsHelpText = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HideTheseBiddingRulesAreAllowed
        {
            get
            {
                return this._hideTheseBiddingRulesAreAllowed;
            }
            set
            {
                this._hideTheseBiddingRulesAreAllowed = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AcceptedBidsFormatDataContract> AcceptedBidsFormats
        {
            get
            {
                return this._acceptedBidsFormats;
            }
            set
            {
                this._acceptedBidsFormats = value;
            }
        }
        
        [MessageBodyMember()]
        public string CategoryMetaModelUniqueName
        {
            get
            {
                return this._categoryMetaModelUniqueName;
            }
            set
            {
                this._categoryMetaModelUniqueName = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> EditAdvancedSettings
        {
            get
            {
                return this._editAdvancedSettings;
            }
            set
            {
                this._editAdvancedSettings = value;
            }
        }
        
        [MessageBodyMember()]
        public string ProcedureRequestUID
        {
            get
            {
                return this._procedureRequestUID;
            }
            set
            {
                this._procedureRequestUID = value;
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
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleUpdateDataContract CurrentRequestDivision
        {
            get
            {
                return this._currentRequestDivision;
            }
            set
            {
                this._currentRequestDivision = value;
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
        public CustomListDataContract<KeyValuePairDataContract> RequestDivisions
        {
            get
            {
                return this._requestDivisions;
            }
            set
            {
                this._requestDivisions = value;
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
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformations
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
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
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
        public System.Nullable<long> DataSheetID
        {
            get
            {
                return this._dataSheetID;
            }
            set
            {
                this._dataSheetID = value;
            }
        }
        
        [MessageBodyMember()]
        public string DataSheetIdentifier
        {
            get
            {
                return this._dataSheetIdentifier;
            }
            set
            {
                this._dataSheetIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract> SummaryMode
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
        
        [MessageBodyMember()]
        public System.Nullable<bool> DataSheetIsInStepManager
        {
            get
            {
                return this._dataSheetIsInStepManager;
            }
            set
            {
                this._dataSheetIsInStepManager = value;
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
        public System.Nullable<int> ActiveProfileCatalogVersion
        {
            get
            {
                return this._activeProfileCatalogVersion;
            }
            set
            {
                this._activeProfileCatalogVersion = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.RequestAttestationDataContract> RequestAttestationDocs
        {
            get
            {
                return this._requestAttestationDocs;
            }
            set
            {
                this._requestAttestationDocs = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentAttestationTemplateList
        {
            get
            {
                return this._administrativeDocumentAttestationTemplateList;
            }
            set
            {
                this._administrativeDocumentAttestationTemplateList = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> AdministrativeDocumentAttestationTemplateListAux
        {
            get
            {
                return this._administrativeDocumentAttestationTemplateListAux;
            }
            set
            {
                this._administrativeDocumentAttestationTemplateListAux = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract> AdministrativeDocumentAttestationTemplateFamilyList
        {
            get
            {
                return this._administrativeDocumentAttestationTemplateFamilyList;
            }
            set
            {
                this._administrativeDocumentAttestationTemplateFamilyList = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentDataContract CurrentAmendment
        {
            get
            {
                return this._currentAmendment;
            }
            set
            {
                this._currentAmendment = value;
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
        public System.Nullable<bool> CanApplyAmendments
        {
            get
            {
                return this._canApplyAmendments;
            }
            set
            {
                this._canApplyAmendments = value;
            }
        }
        
        /// <summary>
        /// Being a plain bool, this always travels as true or false. An unassigned value reads as
        /// false.
        /// </summary>
        [MessageBodyMember()]
        public bool ScheduleAmendmentAvailable
        {
            get
            {
                return this._scheduleAmendmentAvailable;
            }
            set
            {
                this._scheduleAmendmentAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AmendmentInActiveRequest
        {
            get
            {
                return this._amendmentInActiveRequest;
            }
            set
            {
                this._amendmentInActiveRequest = value;
            }
        }
        
        [MessageBodyMember()]
        public string PPIMarketCode
        {
            get
            {
                return this._pPIMarketCode;
            }
            set
            {
                this._pPIMarketCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string PPCUniqueName
        {
            get
            {
                return this._pPCUniqueName;
            }
            set
            {
                this._pPCUniqueName = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> LimitedAmendment
        {
            get
            {
                return this._limitedAmendment;
            }
            set
            {
                this._limitedAmendment = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeSchedule
        {
            get
            {
                return this._showAmendmentChangeSchedule;
            }
            set
            {
                this._showAmendmentChangeSchedule = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeRequestSettings
        {
            get
            {
                return this._showAmendmentChangeRequestSettings;
            }
            set
            {
                this._showAmendmentChangeRequestSettings = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeStartDate
        {
            get
            {
                return this._showAmendmentChangeStartDate;
            }
            set
            {
                this._showAmendmentChangeStartDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeDueDateForReceivingReplies
        {
            get
            {
                return this._showAmendmentChangeDueDateForReceivingReplies;
            }
            set
            {
                this._showAmendmentChangeDueDateForReceivingReplies = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeRepliesOpeningDate
        {
            get
            {
                return this._showAmendmentChangeRepliesOpeningDate;
            }
            set
            {
                this._showAmendmentChangeRepliesOpeningDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeReceivingClarificationsDate
        {
            get
            {
                return this._showAmendmentChangeReceivingClarificationsDate;
            }
            set
            {
                this._showAmendmentChangeReceivingClarificationsDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeReceivingObjectionsDate
        {
            get
            {
                return this._showAmendmentChangeReceivingObjectionsDate;
            }
            set
            {
                this._showAmendmentChangeReceivingObjectionsDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeJOUEDate
        {
            get
            {
                return this._showAmendmentChangeJOUEDate;
            }
            set
            {
                this._showAmendmentChangeJOUEDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeQuestionnaire
        {
            get
            {
                return this._showAmendmentChangeQuestionnaire;
            }
            set
            {
                this._showAmendmentChangeQuestionnaire = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeContractDocuments
        {
            get
            {
                return this._showAmendmentChangeContractDocuments;
            }
            set
            {
                this._showAmendmentChangeContractDocuments = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeAttestationDocuments
        {
            get
            {
                return this._showAmendmentChangeAttestationDocuments;
            }
            set
            {
                this._showAmendmentChangeAttestationDocuments = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAmendmentChangeEvaluation
        {
            get
            {
                return this._showAmendmentChangeEvaluation;
            }
            set
            {
                this._showAmendmentChangeEvaluation = value;
            }
        }
        
        [MessageBodyMember()]
        public string BudgetGroupUniqueIdentifiers
        {
            get
            {
                return this._budgetGroupUniqueIdentifiers;
            }
            set
            {
                this._budgetGroupUniqueIdentifiers = value;
            }
        }
        
        [MessageBodyMember()]
        public string SupportViewTitle
        {
            get
            {
                return this._supportViewTitle;
            }
            set
            {
                this._supportViewTitle = value;
            }
        }
        
        [MessageBodyMember()]
        public string BasePriceTranslatorKey
        {
            get
            {
                return this._basePriceTranslatorKey;
            }
            set
            {
                this._basePriceTranslatorKey = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> EvaluationEditable
        {
            get
            {
                return this._evaluationEditable;
            }
            set
            {
                this._evaluationEditable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> BudgetSettingsEditable
        {
            get
            {
                return this._budgetSettingsEditable;
            }
            set
            {
                this._budgetSettingsEditable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> QuestionnaireEditable
        {
            get
            {
                return this._questionnaireEditable;
            }
            set
            {
                this._questionnaireEditable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ScheduleEditable
        {
            get
            {
                return this._scheduleEditable;
            }
            set
            {
                this._scheduleEditable = value;
            }
        }
        
        [MessageBodyMember()]
        public string ContractNoticeUniqueIdentifier
        {
            get
            {
                return this._contractNoticeUniqueIdentifier;
            }
            set
            {
                this._contractNoticeUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsCopyRequestActionAvailable
        {
            get
            {
                return this._isCopyRequestActionAvailable;
            }
            set
            {
                this._isCopyRequestActionAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public string SuspensionReason
        {
            get
            {
                return this._suspensionReason;
            }
            set
            {
                this._suspensionReason = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsPrintPdfActionAvailable
        {
            get
            {
                return this._isPrintPdfActionAvailable;
            }
            set
            {
                this._isPrintPdfActionAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsExportAllActionAvailable
        {
            get
            {
                return this._isExportAllActionAvailable;
            }
            set
            {
                this._isExportAllActionAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsEditActionAvailable
        {
            get
            {
                return this._isEditActionAvailable;
            }
            set
            {
                this._isEditActionAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateAmendmentActionAvailable
        {
            get
            {
                return this._isCreateAmendmentActionAvailable;
            }
            set
            {
                this._isCreateAmendmentActionAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsViewAsSupplierActionAvailable
        {
            get
            {
                return this._isViewAsSupplierActionAvailable;
            }
            set
            {
                this._isViewAsSupplierActionAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsRegisterToReplyAvailable
        {
            get
            {
                return this._isRegisterToReplyAvailable;
            }
            set
            {
                this._isRegisterToReplyAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public string CurrentManagingAuthority
        {
            get
            {
                return this._currentManagingAuthority;
            }
            set
            {
                this._currentManagingAuthority = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ContractingAuthorityCompanyLogo
        {
            get
            {
                return this._contractingAuthorityCompanyLogo;
            }
            set
            {
                this._contractingAuthorityCompanyLogo = value;
            }
        }
        
        [MessageBodyMember()]
        public string ContractingAuthorityCompanyCode
        {
            get
            {
                return this._contractingAuthorityCompanyCode;
            }
            set
            {
                this._contractingAuthorityCompanyCode = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasPriceListQuestions
        {
            get
            {
                return this._hasPriceListQuestions;
            }
            set
            {
                this._hasPriceListQuestions = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AllowEditionWithoutPriceList
        {
            get
            {
                return this._allowEditionWithoutPriceList;
            }
            set
            {
                this._allowEditionWithoutPriceList = value;
            }
        }
        
        [MessageBodyMember()]
        public ContractDocListDataContract ContractDocumentList
        {
            get
            {
                return this._contractDocumentList;
            }
            set
            {
                this._contractDocumentList = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> SelectedPrintTemplateId
        {
            get
            {
                return this._selectedPrintTemplateId;
            }
            set
            {
                this._selectedPrintTemplateId = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<PDocPrintTemplateDropDownDataContract> AvailablePrintTemplateForContractDocs
        {
            get
            {
                return this._availablePrintTemplateForContractDocs;
            }
            set
            {
                this._availablePrintTemplateForContractDocs = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> InvitationsAllowed
        {
            get
            {
                return this._invitationsAllowed;
            }
            set
            {
                this._invitationsAllowed = value;
            }
        }
        
        [MessageBodyMember()]
        public string InvitedFilterText
        {
            get
            {
                return this._invitedFilterText;
            }
            set
            {
                this._invitedFilterText = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIDisplayDataContract> BiddersGridList
        {
            get
            {
                return this._biddersGridList;
            }
            set
            {
                this._biddersGridList = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> BiddersGridListStartIndex
        {
            get
            {
                return this._biddersGridListStartIndex;
            }
            set
            {
                this._biddersGridListStartIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> BiddersGridListEndIndex
        {
            get
            {
                return this._biddersGridListEndIndex;
            }
            set
            {
                this._biddersGridListEndIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> BiddersGridListPageNumber
        {
            get
            {
                return this._biddersGridListPageNumber;
            }
            set
            {
                this._biddersGridListPageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsOpened
        {
            get
            {
                return this._isOpened;
            }
            set
            {
                this._isOpened = value;
            }
        }
        
        /// <summary>
        /// The count comes from whoever set it and is not recounted from BiddersGridList.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> NumberOfBidders
        {
            get
            {
                return this._numberOfBidders;
            }
            set
            {
                this._numberOfBidders = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> NumberOfBiddersManuallyInvited
        {
            get
            {
                return this._numberOfBiddersManuallyInvited;
            }
            set
            {
                this._numberOfBiddersManuallyInvited = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> NumberOfBiddersInterested
        {
            get
            {
                return this._numberOfBiddersInterested;
            }
            set
            {
                this._numberOfBiddersInterested = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> NumberOfBiddersRegisterToReply
        {
            get
            {
                return this._numberOfBiddersRegisterToReply;
            }
            set
            {
                this._numberOfBiddersRegisterToReply = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> NumberOfBiddersReplied
        {
            get
            {
                return this._numberOfBiddersReplied;
            }
            set
            {
                this._numberOfBiddersReplied = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<RequestViewBuyerSideBiddersDataContract> BiddersFilters
        {
            get
            {
                return this._biddersFilters;
            }
            set
            {
                this._biddersFilters = value;
            }
        }
        
        /// <summary>
        /// Null means no filter is chosen. A non-null value need not match any entry of
        /// BiddersFilters.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<RequestViewBuyerSideBiddersDataContract> CurrentBiddersFilter
        {
            get
            {
                return this._currentBiddersFilter;
            }
            set
            {
                this._currentBiddersFilter = value;
            }
        }
        
        [MessageBodyMember()]
        public string InterestedModalTitle
        {
            get
            {
                return this._interestedModalTitle;
            }
            set
            {
                this._interestedModalTitle = value;
            }
        }
        
        [MessageBodyMember()]
        public string NotInterestedModalTitle
        {
            get
            {
                return this._notInterestedModalTitle;
            }
            set
            {
                this._notInterestedModalTitle = value;
            }
        }
        
        [MessageBodyMember()]
        public string SuppliersListOrderBy
        {
            get
            {
                return this._suppliersListOrderBy;
            }
            set
            {
                this._suppliersListOrderBy = value;
            }
        }
        
        [MessageBodyMember()]
        public string SuppliersListLastOrdered
        {
            get
            {
                return this._suppliersListLastOrdered;
            }
            set
            {
                this._suppliersListLastOrdered = value;
            }
        }
        
        [MessageBodyMember()]
        public string LastInvitedFilterText
        {
            get
            {
                return this._lastInvitedFilterText;
            }
            set
            {
                this._lastInvitedFilterText = value;
            }
        }
        
        [MessageBodyMember()]
        public string SupplierFilterText
        {
            get
            {
                return this._supplierFilterText;
            }
            set
            {
                this._supplierFilterText = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract> SIIFExpenseTypes
        {
            get
            {
                return this._sIIFExpenseTypes;
            }
            set
            {
                this._sIIFExpenseTypes = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BudgetOriginEnumDataContract> SIIFBudgetOrigins
        {
            get
            {
                return this._sIIFBudgetOrigins;
            }
            set
            {
                this._sIIFBudgetOrigins = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedSIIFIntegrationItems
        {
            get
            {
                return this._selectedSIIFIntegrationItems;
            }
            set
            {
                this._selectedSIIFIntegrationItems = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> BudgetSettingsVisible
        {
            get
            {
                return this._budgetSettingsVisible;
            }
            set
            {
                this._budgetSettingsVisible = value;
            }
        }
        
        [MessageBodyMember()]
        public string PCICode
        {
            get
            {
                return this._pCICode;
            }
            set
            {
                this._pCICode = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> CompanyRegisterInSIIF
        {
            get
            {
                return this._companyRegisterInSIIF;
            }
            set
            {
                this._companyRegisterInSIIF = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsSIIFAccessRequestVisible
        {
            get
            {
                return this._isSIIFAccessRequestVisible;
            }
            set
            {
                this._isSIIFAccessRequestVisible = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedSPGRIntegrationItems
        {
            get
            {
                return this._selectedSPGRIntegrationItems;
            }
            set
            {
                this._selectedSPGRIntegrationItems = value;
            }
        }
        
        [MessageBodyMember()]
        public string SPGRPCICode
        {
            get
            {
                return this._sPGRPCICode;
            }
            set
            {
                this._sPGRPCICode = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SPGRInteroperabilityIsActive
        {
            get
            {
                return this._sPGRInteroperabilityIsActive;
            }
            set
            {
                this._sPGRInteroperabilityIsActive = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> JustificationIsContractingServices
        {
            get
            {
                return this._justificationIsContractingServices;
            }
            set
            {
                this._justificationIsContractingServices = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract> StepsMetaDataModel
        {
            get
            {
                return this._stepsMetaDataModel;
            }
            set
            {
                this._stepsMetaDataModel = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> RequestStepsLock
        {
            get
            {
                return this._requestStepsLock;
            }
            set
            {
                this._requestStepsLock = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AmendmentStepsLock
        {
            get
            {
                return this._amendmentStepsLock;
            }
            set
            {
                this._amendmentStepsLock = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AuctionDetailsStepsLock
        {
            get
            {
                return this._auctionDetailsStepsLock;
            }
            set
            {
                this._auctionDetailsStepsLock = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<OpeningPhaseSimpleViewDataContract> OpeningPhases
        {
            get
            {
                return this._openingPhases;
            }
            set
            {
                this._openingPhases = value;
            }
        }
        
        [MessageBodyMember()]
        public ProcedureRequestDataContract ActiveRequest
        {
            get
            {
                return this._activeRequest;
            }
            set
            {
                this._activeRequest = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllGroupCompaniesQueryResultSetDataContract> CompaniesSearchResults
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
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetAllGroupCompaniesQueryResultSetDataContract> DummyLookupCompanyGroups
        {
            get
            {
                return this._dummyLookupCompanyGroups;
            }
            set
            {
                this._dummyLookupCompanyGroups = value;
            }
        }
        
        [MessageBodyMember()]
        public CategorizationDataContract CurrentCategory
        {
            get
            {
                return this._currentCategory;
            }
            set
            {
                this._currentCategory = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogCategoryMappingQueryResultSetDataContract> FoundFrameworkAgreements
        {
            get
            {
                return this._foundFrameworkAgreements;
            }
            set
            {
                this._foundFrameworkAgreements = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> FoundFrameworkAgreementStartIndex
        {
            get
            {
                return this._foundFrameworkAgreementStartIndex;
            }
            set
            {
                this._foundFrameworkAgreementStartIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> FoundFrameworkAgreementEndIndex
        {
            get
            {
                return this._foundFrameworkAgreementEndIndex;
            }
            set
            {
                this._foundFrameworkAgreementEndIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> FoundFrameworkAgreementPageNumber
        {
            get
            {
                return this._foundFrameworkAgreementPageNumber;
            }
            set
            {
                this._foundFrameworkAgreementPageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasDormeroIntegration
        {
            get
            {
                return this._hasDormeroIntegration;
            }
            set
            {
                this._hasDormeroIntegration = value;
            }
        }
        
        [MessageBodyMember()]
        public string CancelUserName
        {
            get
            {
                return this._cancelUserName;
            }
            set
            {
                this._cancelUserName = value;
            }
        }
        
        /// <summary>
        /// The DateTime is stored with its Kind as given. The setter does not convert local times
        /// to UTC or the reverse.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<DateTime> CancelDate
        {
            get
            {
                return this._cancelDate;
            }
            set
            {
                this._cancelDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ExtraValidations
        {
            get
            {
                return this._extraValidations;
            }
            set
            {
                this._extraValidations = value;
            }
        }
        
        /// <summary>
        /// Null means no countdown date. CountDownDateDefinedInPPI can still be true in that case.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<DateTime> CountDownDate
        {
            get
            {
                return this._countDownDate;
            }
            set
            {
                this._countDownDate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> CountDownDateDefinedInPPI
        {
            get
            {
                return this._countDownDateDefinedInPPI;
            }
            set
            {
                this._countDownDateDefinedInPPI = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasAccessToViewDossier
        {
            get
            {
                return this._hasAccessToViewDossier;
            }
            set
            {
                this._hasAccessToViewDossier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasAccessToViewRequest
        {
            get
            {
                return this._hasAccessToViewRequest;
            }
            set
            {
                this._hasAccessToViewRequest = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasAccessToWriteDossier
        {
            get
            {
                return this._hasAccessToWriteDossier;
            }
            set
            {
                this._hasAccessToWriteDossier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasAccessToWriteRequest
        {
            get
            {
                return this._hasAccessToWriteRequest;
            }
            set
            {
                this._hasAccessToWriteRequest = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> EvaluationProperty
        {
            get
            {
                return this._evaluationProperty;
            }
            set
            {
                this._evaluationProperty = value;
            }
        }
        
        [MessageBodyMember()]
        public string BudgetItemTemp
        {
            get
            {
                return this._budgetItemTemp;
            }
            set
            {
                this._budgetItemTemp = value;
            }
        }
        
        [MessageBodyMember()]
        public string PerformerComment
        {
            get
            {
                return this._performerComment;
            }
            set
            {
                this._performerComment = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> PerformerCommentId
        {
            get
            {
                return this._performerCommentId;
            }
            set
            {
                this._performerCommentId = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestTypeDataContract> AuctionTypeMethod
        {
            get
            {
                return this._auctionTypeMethod;
            }
            set
            {
                this._auctionTypeMethod = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestVersionDataContract> AuctionVersionMethod
        {
            get
            {
                return this._auctionVersionMethod;
            }
            set
            {
                this._auctionVersionMethod = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestBestBidDataContract> AuctionBestBidMethod
        {
            get
            {
                return this._auctionBestBidMethod;
            }
            set
            {
                this._auctionBestBidMethod = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract CurrentEAuctionRequest
        {
            get
            {
                return this._currentEAuctionRequest;
            }
            set
            {
                this._currentEAuctionRequest = value;
            }
        }
        
        [MessageBodyMember()]
        public UserRefDataContract CurrentUser
        {
            get
            {
                return this._currentUser;
            }
            set
            {
                this._currentUser = value;
            }
        }
        
        [MessageBodyMember()]
        public CurrencyRefDataDataContract CurrentEAuctionCurrency
        {
            get
            {
                return this._currentEAuctionCurrency;
            }
            set
            {
                this._currentEAuctionCurrency = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasEAuctions
        {
            get
            {
                return this._hasEAuctions;
            }
            set
            {
                this._hasEAuctions = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> DismissWorkflow
        {
            get
            {
                return this._dismissWorkflow;
            }
            set
            {
                this._dismissWorkflow = value;
            }
        }
        
        [MessageBodyMember()]
        public DocumentDataContract FinancialSettingsDoc
        {
            get
            {
                return this._financialSettingsDoc;
            }
            set
            {
                this._financialSettingsDoc = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> FinancialSettingsVisible
        {
            get
            {
                return this._financialSettingsVisible;
            }
            set
            {
                this._financialSettingsVisible = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> FinancialSettingsEditable
        {
            get
            {
                return this._financialSettingsEditable;
            }
            set
            {
                this._financialSettingsEditable = value;
            }
        }
        
        [MessageBodyMember()]
        public string SIIFMessage
        {
            get
            {
                return this._sIIFMessage;
            }
            set
            {
                this._sIIFMessage = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> RequestSiifAuthCodeCompleted
        {
            get
            {
                return this._requestSiifAuthCodeCompleted;
            }
            set
            {
                this._requestSiifAuthCodeCompleted = value;
            }
        }
        
        [MessageBodyMember()]
        public string SiifAuthCodeAsyncRequestUniqueIdentifier
        {
            get
            {
                return this._siifAuthCodeAsyncRequestUniqueIdentifier;
            }
            set
            {
                this._siifAuthCodeAsyncRequestUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> WaitingForSiifResponse
        {
            get
            {
                return this._waitingForSiifResponse;
            }
            set
            {
                this._waitingForSiifResponse = value;
            }
        }
        
        /// <summary>
        /// This plain bool is false unless set, and always appears in the message.
        /// </summary>
        [MessageBodyMember()]
        public bool SuggestDatesAvailable
        {
            get
            {
                return this._suggestDatesAvailable;
            }
            set
            {
                this._suggestDatesAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> OnPostItEdition
        {
            get
            {
                return this._onPostItEdition;
            }
            set
            {
                this._onPostItEdition = value;
            }
        }
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public AnnualPurchasingPlanDataContract CurrentYearAnnualPurchasingPlan
        {
            get
            {
                return this._currentYearAnnualPurchasingPlan;
            }
            set
            {
                this._currentYearAnnualPurchasingPlan = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AssociateAquisitionsWithProcedure
        {
            get
            {
                return this._associateAquisitionsWithProcedure;
            }
            set
            {
                this._associateAquisitionsWithProcedure = value;
            }
        }
        
        [MessageBodyMember()]
        public string AssociateAquisitionsWithProcedureLastReason
        {
            get
            {
                return this._associateAquisitionsWithProcedureLastReason;
            }
            set
            {
                this._associateAquisitionsWithProcedureLastReason = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AssociatedBuyerDossierPAAReasonDataContract> AssociateBuyerDossierPAAReasonNoAquisitions
        {
            get
            {
                return this._associateBuyerDossierPAAReasonNoAquisitions;
            }
            set
            {
                this._associateBuyerDossierPAAReasonNoAquisitions = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AssociatedBuyerDossierPAAReasonDataContract> AssociateBuyerDossierPAAReasonNoDefinedAquisitions
        {
            get
            {
                return this._associateBuyerDossierPAAReasonNoDefinedAquisitions;
            }
            set
            {
                this._associateBuyerDossierPAAReasonNoDefinedAquisitions = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AssociatedBuyerDossierPAAReasonDataContract> AssociateBuyerDossierPAAReasonHigherBasePrice
        {
            get
            {
                return this._associateBuyerDossierPAAReasonHigherBasePrice;
            }
            set
            {
                this._associateBuyerDossierPAAReasonHigherBasePrice = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> NoAcquisitionsProceedProcedureCreation
        {
            get
            {
                return this._noAcquisitionsProceedProcedureCreation;
            }
            set
            {
                this._noAcquisitionsProceedProcedureCreation = value;
            }
        }
        
        [MessageBodyMember()]
        public string NoAcquisitionsProceedProcedureCreationReason
        {
            get
            {
                return this._noAcquisitionsProceedProcedureCreationReason;
            }
            set
            {
                this._noAcquisitionsProceedProcedureCreationReason = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> BasePriceHigherThanContactLimitProcedurePublishing
        {
            get
            {
                return this._basePriceHigherThanContactLimitProcedurePublishing;
            }
            set
            {
                this._basePriceHigherThanContactLimitProcedurePublishing = value;
            }
        }
        
        [MessageBodyMember()]
        public string BasePriceHigherThanContactLimitReason
        {
            get
            {
                return this._basePriceHigherThanContactLimitReason;
            }
            set
            {
                this._basePriceHigherThanContactLimitReason = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> BasePriceHigherThanAquisitionsValue
        {
            get
            {
                return this._basePriceHigherThanAquisitionsValue;
            }
            set
            {
                this._basePriceHigherThanAquisitionsValue = value;
            }
        }
        
        /// <summary>
        /// A decimal keeps base-10 amounts exact, so 1234567.89 stays 1234567.89, unlike the float
        /// members above.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<decimal> AcquisitionsEstimatedTotalValue
        {
            get
            {
                return this._acquisitionsEstimatedTotalValue;
            }
            set
            {
                this._acquisitionsEstimatedTotalValue = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> PlanedAcquisitionCount
        {
            get
            {
                return this._planedAcquisitionCount;
            }
            set
            {
                this._planedAcquisitionCount = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> PlanedAcquisitionPageNumber
        {
            get
            {
                return this._planedAcquisitionPageNumber;
            }
            set
            {
                this._planedAcquisitionPageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> PlanedAcquisitionStartIndex
        {
            get
            {
                return this._planedAcquisitionStartIndex;
            }
            set
            {
                this._planedAcquisitionStartIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> PlanedAcquisitionEndIndex
        {
            get
            {
                return this._planedAcquisitionEndIndex;
            }
            set
            {
                this._planedAcquisitionEndIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.PlanedAcquisitionsQueryResultSetDataContract> PlanedAcquisitionResult
        {
            get
            {
                return this._planedAcquisitionResult;
            }
            set
            {
                this._planedAcquisitionResult = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> AcquisitionsSearchCount
        {
            get
            {
                return this._acquisitionsSearchCount;
            }
            set
            {
                this._acquisitionsSearchCount = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchQueryResultSetDataContract> AcquisitionsSearchResult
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
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.GetPublishedPAAInCurrentYearAndNextQueryResultSetDataContract> PAAIdsAndYear
        {
            get
            {
                return this._pAAIdsAndYear;
            }
            set
            {
                this._pAAIdsAndYear = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<int> YearsList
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
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAppEstimatedTotalValue
        {
            get
            {
                return this._showAppEstimatedTotalValue;
            }
            set
            {
                this._showAppEstimatedTotalValue = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAppMenorCuantia
        {
            get
            {
                return this._showAppMenorCuantia;
            }
            set
            {
                this._showAppMenorCuantia = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowAppMinimaCuantia
        {
            get
            {
                return this._showAppMinimaCuantia;
            }
            set
            {
                this._showAppMinimaCuantia = value;
            }
        }
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public System.Nullable<int> LoadedAcquisitionSupportPage
        {
            get
            {
                return this._loadedAcquisitionSupportPage;
            }
            set
            {
                this._loadedAcquisitionSupportPage = value;
            }
        }
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public CategoryRefDataDataContract SelectedCategoryDelete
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
        
        [MessageBodyMember()]
        public CustomListDataContract<CategoryRefDataDataContract> AcquisitionCategoryList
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
        
        [MessageBodyMember()]
        public CategoryRefDataDataContract BuyerDossierSelectedCategoryDelete
        {
            get
            {
                return this._buyerDossierSelectedCategoryDelete;
            }
            set
            {
                this._buyerDossierSelectedCategoryDelete = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<CategoryRefDataDataContract> BuyerDossierAcquisitionCategoryList
        {
            get
            {
                return this._buyerDossierAcquisitionCategoryList;
            }
            set
            {
                this._buyerDossierAcquisitionCategoryList = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationDisplayDataDataContract> SVFoundBusinessOperations
        {
            get
            {
                return this._sVFoundBusinessOperations;
            }
            set
            {
                this._sVFoundBusinessOperations = value;
            }
        }
        
        [MessageBodyMember()]
        public string SVBusinessOperationName
        {
            get
            {
                return this._sVBusinessOperationName;
            }
            set
            {
                this._sVBusinessOperationName = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> SVCurrentOperationId
        {
            get
            {
                return this._sVCurrentOperationId;
            }
            set
            {
                this._sVCurrentOperationId = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> SVAllowedOperationTypeFilters
        {
            get
            {
                return this._sVAllowedOperationTypeFilters;
            }
            set
            {
                this._sVAllowedOperationTypeFilters = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> SVOperationId
        {
            get
            {
                return this._sVOperationId;
            }
            set
            {
                this._sVOperationId = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> SVPlanedAcquisitionCount
        {
            get
            {
                return this._sVPlanedAcquisitionCount;
            }
            set
            {
                this._sVPlanedAcquisitionCount = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> SVPlanedAcquisitionPageNumber
        {
            get
            {
                return this._sVPlanedAcquisitionPageNumber;
            }
            set
            {
                this._sVPlanedAcquisitionPageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> SVPlanedAcquisitionStartIndex
        {
            get
            {
                return this._sVPlanedAcquisitionStartIndex;
            }
            set
            {
                this._sVPlanedAcquisitionStartIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> SVPlanedAcquisitionEndIndex
        {
            get
            {
                return this._sVPlanedAcquisitionEndIndex;
            }
            set
            {
                this._sVPlanedAcquisitionEndIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchForProceduresQueryResultSetDataContract> SVPlanedAcquisitionResult
        {
            get
            {
                return this._sVPlanedAcquisitionResult;
            }
            set
            {
                this._sVPlanedAcquisitionResult = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SVSelectAllAcq
        {
            get
            {
                return this._sVSelectAllAcq;
            }
            set
            {
                this._sVSelectAllAcq = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SVSelectAllAcqItems
        {
            get
            {
                return this._sVSelectAllAcqItems;
            }
            set
            {
                this._sVSelectAllAcqItems = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> SVExcludedAcquisitions
        {
            get
            {
                return this._sVExcludedAcquisitions;
            }
            set
            {
                this._sVExcludedAcquisitions = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> SVSelectedAcquisitions
        {
            get
            {
                return this._sVSelectedAcquisitions;
            }
            set
            {
                this._sVSelectedAcquisitions = value;
            }
        }
        
        [MessageBodyMember()]
        public string SVAcquisitionsQuickSearchText
        {
            get
            {
                return this._sVAcquisitionsQuickSearchText;
            }
            set
            {
                this._sVAcquisitionsQuickSearchText = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SVType
        {
            get
            {
                return this._sVType;
            }
            set
            {
                this._sVType = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> CanChangeDefineLots
        {
            get
            {
                return this._canChangeDefineLots;
            }
            set
            {
                this._canChangeDefineLots = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SVShowTipMessage
        {
            get
            {
                return this._sVShowTipMessage;
            }
            set
            {
                this._sVShowTipMessage = value;
            }
        }
        
        [MessageBodyMember()]
        public string SVTipPlannedAcquisitionsText
        {
            get
            {
                return this._sVTipPlannedAcquisitionsText;
            }
            set
            {
                this._sVTipPlannedAcquisitionsText = value;
            }
        }
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public CustomListDataContract<long> ExcludedAcquisitions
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
        
        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedAcquisitions
        {
            get
            {
                return this._selectedAcquisitions;
            }
            set
            {
                this._selectedAcquisitions = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemDataContract> APPSubProcedureTypeList
        {
            get
            {
                return this._aPPSubProcedureTypeList;
            }
            set
            {
                this._aPPSubProcedureTypeList = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> PublishAction
        {
            get
            {
                return this._publishAction;
            }
            set
            {
                this._publishAction = value;
            }
        }
        
        [MessageBodyMember()]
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
        
        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedAmortizationPlans
        {
            get
            {
                return this._selectedAmortizationPlans;
            }
            set
            {
                this._selectedAmortizationPlans = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> AmortizationPlanStartIndex
        {
            get
            {
                return this._amortizationPlanStartIndex;
            }
            set
            {
                this._amortizationPlanStartIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> AmortizationPlanEndIndex
        {
            get
            {
                return this._amortizationPlanEndIndex;
            }
            set
            {
                this._amortizationPlanEndIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> AmortizationPlanPageNumber
        {
            get
            {
                return this._amortizationPlanPageNumber;
            }
            set
            {
                this._amortizationPlanPageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> IntegrationErrors
        {
            get
            {
                return this._integrationErrors;
            }
            set
            {
                this._integrationErrors = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> EnforceCityOnPlaceOfDeliveryValidation
        {
            get
            {
                return this._enforceCityOnPlaceOfDeliveryValidation;
            }
            set
            {
                this._enforceCityOnPlaceOfDeliveryValidation = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.SpecialProceduralInstrumentTypeLovDataContract> SpecialProceduralInstrumentTypes
        {
            get
            {
                return this._specialProceduralInstrumentTypes;
            }
            set
            {
                this._specialProceduralInstrumentTypes = value;
            }
        }
        
        [MessageBodyMember()]
        public string CategoryTypeCode
        {
            get
            {
                return this._categoryTypeCode;
            }
            set
            {
                this._categoryTypeCode = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> NumberOfRequests
        {
            get
            {
                return this._numberOfRequests;
            }
            set
            {
                this._numberOfRequests = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<long> AppId
        {
            get
            {
                return this._appId;
            }
            set
            {
                this._appId = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> EnforceContractingAuthorityContactValidation
        {
            get
            {
                return this._enforceContractingAuthorityContactValidation;
            }
            set
            {
                this._enforceContractingAuthorityContactValidation = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ComplianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue
        {
            get
            {
                return this._complianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue;
            }
            set
            {
                this._complianceWagesPercentagePropertyIgnoreAutoNumericMinAndMaxValue = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsImportMultipleLotsAvailable
        {
            get
            {
                return this._isImportMultipleLotsAvailable;
            }
            set
            {
                this._isImportMultipleLotsAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ImportMultipleLotsModeDataContract> ImportMultipleLotsModes
        {
            get
            {
                return this._importMultipleLotsModes;
            }
            set
            {
                this._importMultipleLotsModes = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ImportMultipleLotsModeDataContract> SelectedImportMultipleLotsMode
        {
            get
            {
                return this._selectedImportMultipleLotsMode;
            }
            set
            {
                this._selectedImportMultipleLotsMode = value;
            }
        }
        
        /// <summary>
        /// This is a plain bool that defaults to false and is always sent.
        /// </summary>
        [MessageBodyMember()]
        public bool IsImportLotsSupportModal
        {
            get
            {
                return this._isImportLotsSupportModal;
            }
            set
            {
                this._isImportLotsSupportModal = value;
            }
        }
        
        [MessageBodyMember()]
        public string IntegrationPortalName
        {
            get
            {
                return this._integrationPortalName;
            }
            set
            {
                this._integrationPortalName = value;
            }
        }
        
        [MessageBodyMember()]
        public string IntegrationNationalName
        {
            get
            {
                return this._integrationNationalName;
            }
            set
            {
                this._integrationNationalName = value;
            }
        }
        
        [MessageBodyMember()]
        public string IntegrationInternationalName
        {
            get
            {
                return this._integrationInternationalName;
            }
            set
            {
                this._integrationInternationalName = value;
            }
        }
        
        /// <summary>
        /// This and WithoutAdvancedContractManagement are independent plain bools. Both default to
        /// false.
        /// </summary>
        [MessageBodyMember()]
        public bool AdvancedContractManagementExpired
        {
            get
            {
                return this._advancedContractManagementExpired;
            }
            set
            {
                this._advancedContractManagementExpired = value;
            }
        }
        
        [MessageBodyMember()]
        public bool WithoutAdvancedContractManagement
        {
            get
            {
                return this._withoutAdvancedContractManagement;
            }
            set
            {
                this._withoutAdvancedContractManagement = value;
            }
        }
        
        /// <summary>
        /// The JSON text is passed through as a string. Parsing and validation happen only where it
        /// is read.
        /// </summary>
        [MessageBodyMember()]
        public string JSONEvaluationData
        {
            get
            {
                return this._jSONEvaluationData;
            }
            set
            {
                this._jSONEvaluationData = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AuctionDetailsVisible
        {
            get
            {
                return this._auctionDetailsVisible;
            }
            set
            {
                this._auctionDetailsVisible = value;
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
        
        [MessageBodyMember()]
        public string PPCDefaultLanguage
        {
            get
            {
                return this._pPCDefaultLanguage;
            }
            set
            {
                this._pPCDefaultLanguage = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ContractNoticeCreate
        {
            get
            {
                return this._contractNoticeCreate;
            }
            set
            {
                this._contractNoticeCreate = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> LockPastDates
        {
            get
            {
                return this._lockPastDates;
            }
            set
            {
                this._lockPastDates = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> AmendmentEditablePastDates
        {
            get
            {
                return this._amendmentEditablePastDates;
            }
            set
            {
                this._amendmentEditablePastDates = value;
            }
        }
        
        /// <summary>
        /// The nullable int allows any integer or null. The meaning of each number is not defined
        /// here.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> IsAmendmentLimitType
        {
            get
            {
                return this._isAmendmentLimitType;
            }
            set
            {
                this._isAmendmentLimitType = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> MiniAditamento
        {
            get
            {
                return this._miniAditamento;
            }
            set
            {
                this._miniAditamento = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ChangeRequestSettingsIsEnabled
        {
            get
            {
                return this._changeRequestSettingsIsEnabled;
            }
            set
            {
                this._changeRequestSettingsIsEnabled = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> OnLotImport
        {
            get
            {
                return this._onLotImport;
            }
            set
            {
                this._onLotImport = value;
            }
        }
        
        /// <summary>
        /// This is a plain bool that is always sent and reads false unless it was set.
        /// </summary>
        [MessageBodyMember()]
        public bool WithProposalsPresentationPhaseDefaultValue
        {
            get
            {
                return this._withProposalsPresentationPhaseDefaultValue;
            }
            set
            {
                this._withProposalsPresentationPhaseDefaultValue = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPointItemDataContract> FrameworkAgreementPoints
        {
            get
            {
                return this._frameworkAgreementPoints;
            }
            set
            {
                this._frameworkAgreementPoints = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract> FrameworkAgreementPillars
        {
            get
            {
                return this._frameworkAgreementPillars;
            }
            set
            {
                this._frameworkAgreementPillars = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<decimal> SumOfBugetOrigin
        {
            get
            {
                return this._sumOfBugetOrigin;
            }
            set
            {
                this._sumOfBugetOrigin = value;
            }
        }
        
        [MessageBodyMember()]
        public string BugetOriginStepName
        {
            get
            {
                return this._bugetOriginStepName;
            }
            set
            {
                this._bugetOriginStepName = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> LauchBudgetSettingsInformationMessage
        {
            get
            {
                return this._lauchBudgetSettingsInformationMessage;
            }
            set
            {
                this._lauchBudgetSettingsInformationMessage = value;
            }
        }
        
        [MessageBodyMember()]
        public string DefaultProcedureRequestTimeZoneCode
        {
            get
            {
                return this._defaultProcedureRequestTimeZoneCode;
            }
            set
            {
                this._defaultProcedureRequestTimeZoneCode = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<WarrantyDocumentDataContract> WarrantyDocuments
        {
            get
            {
                return this._warrantyDocuments;
            }
            set
            {
                this._warrantyDocuments = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<WarrantyDocumentDataContract> AmendmentWarrantyDocuments
        {
            get
            {
                return this._amendmentWarrantyDocuments;
            }
            set
            {
                this._amendmentWarrantyDocuments = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedWarrantyDocs
        {
            get
            {
                return this._selectedWarrantyDocs;
            }
            set
            {
                this._selectedWarrantyDocs = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AmendmentRequestSettingsEditable
        {
            get
            {
                return this._amendmentRequestSettingsEditable;
            }
            set
            {
                this._amendmentRequestSettingsEditable = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> RequestSettingsEditable
        {
            get
            {
                return this._requestSettingsEditable;
            }
            set
            {
                this._requestSettingsEditable = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedBPINItems
        {
            get
            {
                return this._selectedBPINItems;
            }
            set
            {
                this._selectedBPINItems = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<string> BPINYearsList
        {
            get
            {
                return this._bPINYearsList;
            }
            set
            {
                this._bPINYearsList = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasOnGoingRequestModification
        {
            get
            {
                return this._hasOnGoingRequestModification;
            }
            set
            {
                this._hasOnGoingRequestModification = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> BPINShouldBeValidatedInCurrentPhase
        {
            get
            {
                return this._bPINShouldBeValidatedInCurrentPhase;
            }
            set
            {
                this._bPINShouldBeValidatedInCurrentPhase = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> BPINTableIsVisible
        {
            get
            {
                return this._bPINTableIsVisible;
            }
            set
            {
                this._bPINTableIsVisible = value;
            }
        }
        
        [MessageBodyMember()]
        public string BPINCode
        {
            get
            {
                return this._bPINCode;
            }
            set
            {
                this._bPINCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string BPINYear
        {
            get
            {
                return this._bPINYear;
            }
            set
            {
                this._bPINYear = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ExternalIntegration.BPINItemDataContract BPINItemConsulted
        {
            get
            {
                return this._bPINItemConsulted;
            }
            set
            {
                this._bPINItemConsulted = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> CallBPINWebService
        {
            get
            {
                return this._callBPINWebService;
            }
            set
            {
                this._callBPINWebService = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<decimal> SumOfBugetOriginAmendment
        {
            get
            {
                return this._sumOfBugetOriginAmendment;
            }
            set
            {
                this._sumOfBugetOriginAmendment = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsInScheduleModal
        {
            get
            {
                return this._isInScheduleModal;
            }
            set
            {
                this._isInScheduleModal = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsOnPrintMode
        {
            get
            {
                return this._isOnPrintMode;
            }
            set
            {
                this._isOnPrintMode = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasBudgetSettingsDetails
        {
            get
            {
                return this._hasBudgetSettingsDetails;
            }
            set
            {
                this._hasBudgetSettingsDetails = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyGetCompaniesWithExclusionListQueryResultSetDataContract> AwardedCompanySearchResults
        {
            get
            {
                return this._awardedCompanySearchResults;
            }
            set
            {
                this._awardedCompanySearchResults = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsLastPhase
        {
            get
            {
                return this._isLastPhase;
            }
            set
            {
                this._isLastPhase = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsPublicityAmendment
        {
            get
            {
                return this._isPublicityAmendment;
            }
            set
            {
                this._isPublicityAmendment = value;
            }
        }
        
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
        /// Satisfies IExtensibleDataObject. It has no MessageBodyMember attribute, so it is not
        /// written as a body part of this message. It stores and returns whatever
        /// ExtensionDataObject is assigned.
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
