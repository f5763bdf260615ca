/*
 * Carries the result of a buyer work-area grid initialization as a WCF message contract: a flat
 * set of flags, counts, dates, texts, lists and nested contracts that one side fills and the other
 * reads back. Each property except ExtensionData is marked as a message body member, so WCF writes
 * its value into the message body and restores it on the receiving side. Every getter returns its
 * own private field and every setter only assigns it, with no validation, conversion or
 * cross-field logic. No member reads another, so properties can be set in any order, and any left
 * untouched keep their type default, null for all but one field. The class also implements
 * IExtensibleDataObject through an ExtensionData property backed by a field marked NonSerialized.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Interests;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// MessageContract makes WCF map this type to the structure of a whole message rather than to a
    /// single data-contract parameter. The class declares no constructor, so the compiler's public
    /// parameterless one is used and each field starts at its default value. The base class
    /// ResponseMessageDataContract is inherited unchanged.
    /// </summary>
    [MessageContract()]
    public class InitBuyerWorkAreaSpecificAreaGridsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Key text is kept exactly as assigned; null means it was never set, while an empty string
        /// is a distinct value that a caller must have stored on purpose.
        /// </summary>
        private string _buyerDossierModelKey;
        
        /// <summary>
        /// Nullable&lt;bool&gt; gives this flag three states: null when never assigned, true, or
        /// false. Calling .Value on the null state throws InvalidOperationException, while a
        /// comparison such as == true treats null like false.
        /// </summary>
        private Nullable<bool> _isContentZone;
        
        /// <summary>
        /// Only a stored flag: nothing in this class uses it to convert the DateTime fields, which
        /// keep whatever Kind the caller gave them.
        /// </summary>
        private Nullable<bool> _isUTC;
        
        /// <summary>
        /// Text form of a date kept apart from _nextOpeningDateTime; setting one never updates the
        /// other, so a producer that fills both must keep them in step itself.
        /// </summary>
        private string _nextOpeningDateTimeText;
        
        /// <summary>
        /// A string, not a DateTime: no parsing or format check happens here, so any text,
        /// including an empty string, is accepted and sent as given.
        /// </summary>
        private string _dueDate;
        
        /// <summary>
        /// Three-state flag; null here means no value was supplied, which a reader must not confuse
        /// with an explicit false.
        /// </summary>
        private Nullable<bool> _onNegotiationPhase;
        
        /// <summary>
        /// Nullable&lt;short&gt; limits the count to -32768..32767; for example an unchecked cast
        /// of 40000 to short wraps to -25536. The class applies no rounding with it; it only
        /// carries the number to whoever formats totals.
        /// </summary>
        private Nullable<short> _totalsDecimalPlaces;
        
        /// <summary>
        /// Identifier text held independently of _currentDossier; nothing here checks that it
        /// matches any identifier inside that object.
        /// </summary>
        private string _currentDossierUniqueIdentifier;
        
        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so BuyerDossierStateDataContract is an enum
        /// or a struct. _buyerDossierState has the same type but separate storage, so assigning one
        /// leaves the other unchanged.
        /// </summary>
        private Nullable<BuyerDossierStateDataContract> _state;
        
        /// <summary>
        /// Request type of a value type, kept apart from _selectedRequest; the class never reads it
        /// out of that object, so it stays null unless assigned directly.
        /// </summary>
        private Nullable<RequestTypeDataContract> _selectedRequestRequestType;
        
        /// <summary>
        /// Identifier text for the selected request, stored separately from the _selectedRequest
        /// object and not checked against it.
        /// </summary>
        private string _selectedRequestUniqueIdentifier;
        
        /// <summary>
        /// Identifier string kept alongside _currentPPI; the two are never compared or synchronized
        /// in this class.
        /// </summary>
        private string _currentPPIUniqueIdentifier;
        
        /// <summary>
        /// Three-state flag carried as given; no other field is derived from it here.
        /// </summary>
        private Nullable<bool> _defineLots;
        
        /// <summary>
        /// Flag stored independently of _isCreateMessageActionAvailable; both exist side by side
        /// and neither is computed from the other.
        /// </summary>
        private Nullable<bool> _canCreateMessage;
        
        /// <summary>
        /// Nested contract held by whatever value the setter receives; if
        /// ProcedureRequestDataContract is a class, the getter returns that same object rather than
        /// a copy.
        /// </summary>
        private ProcedureRequestDataContract _selectedRequest;
        
        /// <summary>
        /// Same contract type as _currentStep but a separate field; filling one does not fill the
        /// other.
        /// </summary>
        private StepMetaDataDataContract _selectedRequestCurrentStep;
        
        /// <summary>
        /// List of requests; null means no list was set, which readers must handle before
        /// enumerating. Its size is not compared with _numberOfRequests.
        /// </summary>
        private CustomListDataContract<ProcedureRequestDataContract> _proceduresRequests;
        
        /// <summary>
        /// Nullable&lt;long&gt; keeps a missing id apart from id 0: an explicit 0 travels as 0, an
        /// untouched field as null.
        /// </summary>
        private Nullable<long> _buyerDossierId;
        
        /// <summary>
        /// Identifier text for the dossier, stored next to _buyerDossierId with no check that both
        /// refer to the same record.
        /// </summary>
        private string _buyerDossierUniqueIdentifier;
        
        /// <summary>
        /// Counts are carried as given; no code here computes them from the lists, so this value
        /// may differ from the number of items in _proceduresRequests.
        /// </summary>
        private Nullable<int> _numberOfRequests;
        
        /// <summary>
        /// A second request count of the same int? type, fully independent of _numberOfRequests.
        /// </summary>
        private Nullable<int> _numberOfRequestsConsulta;
        
        /// <summary>
        /// Nullable&lt;int&gt; count where null and 0 differ: only null has no value, so HasValue
        /// is the way to tell whether a count was sent.
        /// </summary>
        private Nullable<int> _numberOfPhases;
        
        /// <summary>
        /// Plain text; nothing here checks it against a currency list or applies it to _basePrice.
        /// </summary>
        private string _procedureCurrency;
        
        /// <summary>
        /// Display label kept next to the state value in _buyerDossierState; the label is not
        /// produced from that value in this class.
        /// </summary>
        private string _buyerDossierStateLabel;
        
        /// <summary>
        /// Same type as _state, separate storage; a reader that checks only one of the two may see
        /// null while the other holds a value.
        /// </summary>
        private Nullable<BuyerDossierStateDataContract> _buyerDossierState;
        
        /// <summary>
        /// Untranslated state text held beside _requestState; the two strings are filled
        /// independently and may differ.
        /// </summary>
        private string _requestStateWithoutTranslation;
        
        /// <summary>
        /// Request type as text, distinct from the value-typed _selectedRequestRequestType; no
        /// conversion links them.
        /// </summary>
        private string _requestType;
        
        /// <summary>
        /// State text stored verbatim; no translation or lookup runs inside this class.
        /// </summary>
        private string _requestState;
        
        /// <summary>
        /// Reference text; _requestReferenceToCopy further down is a separate string and is not
        /// derived from this one.
        /// </summary>
        private string _requestReference;
        
        /// <summary>
        /// Name text carried without trimming or length checks.
        /// </summary>
        private string _requestName;
        
        /// <summary>
        /// Free text carried as given; null and empty remain distinct.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// decimal stores base-10 digits exactly, so 0.1m + 0.2m is exactly 0.3m, unlike double.
        /// The value passes through without rounding to _totalsDecimalPlaces.
        /// </summary>
        private Nullable<decimal> _basePrice;
        
        /// <summary>
        /// Code text stored as given; none of the DateTime fields is shifted by it inside this
        /// class.
        /// </summary>
        private string _timeZoneCode;
        
        /// <summary>
        /// Three-state flag; readers that need a plain bool must choose how null maps, for example
        /// GetValueOrDefault() yields false.
        /// </summary>
        private Nullable<bool> _isStarred;
        
        /// <summary>
        /// Nullable&lt;DateTime&gt;: null stands for no date rather than DateTime.MinValue, and the
        /// class leaves the value's Kind as it was assigned.
        /// </summary>
        private Nullable<System.DateTime> _openingDateTime;
        
        /// <summary>
        /// Publishing date with the same null-for-absent rule; not compared with any other date
        /// here.
        /// </summary>
        private Nullable<System.DateTime> _onlinePublishingDate;
        
        /// <summary>
        /// Date kept apart from _clarificationsDueDate, which has the same type; setting one does
        /// not set the other.
        /// </summary>
        private Nullable<System.DateTime> _dueDateForReceivingClarifications;
        
        /// <summary>
        /// Id and the description below are separate fields; nothing keeps them referring to the
        /// same category.
        /// </summary>
        private Nullable<long> _categoryId;
        
        /// <summary>
        /// Description text carried as is, not looked up from _categoryId.
        /// </summary>
        private string _categoryDescription;
        
        /// <summary>
        /// Text field stored verbatim; no interpretation in this class.
        /// </summary>
        private string _buyerDossierObject;
        
        /// <summary>
        /// Name text; not read from _currentPPI.
        /// </summary>
        private string _procedureProfileName;
        
        /// <summary>
        /// Phase text, independent of _isOpeningPhase and _onNegotiationPhase, which are booleans
        /// set on their own.
        /// </summary>
        private string _procedurePhase;
        
        /// <summary>
        /// Name text; the alternate form below is a second independent string, and the class
        /// prefers neither.
        /// </summary>
        private string _businessOperationName;
        
        /// <summary>
        /// Alternate name text; when null, nothing here falls back to _businessOperationName.
        /// </summary>
        private string _businessOperationNameAlt;
        
        /// <summary>
        /// Country text carried without validation.
        /// </summary>
        private string _businessOperationCountry;
        
        /// <summary>
        /// Permission-style flag stored independently of _canChangeTeam and
        /// _isChangeProcedureTeamAvailable; none is computed from another.
        /// </summary>
        private Nullable<bool> _hasAccessToManageTeam;
        
        /// <summary>
        /// Three-state flag kept separate from the other team flags around it.
        /// </summary>
        private Nullable<bool> _canChangeTeam;
        
        /// <summary>
        /// Display flag; set or left null by the producer, never derived from _allowAuctions here.
        /// </summary>
        private Nullable<bool> _showEAuctionWidget;
        
        /// <summary>
        /// Single value of a value type; _auctionStates holds a list of the same type, and nothing
        /// requires this value to appear in that list.
        /// </summary>
        private Nullable<AuctionStateDataContract> _auctionState;
        
        /// <summary>
        /// List of value-type states; null when no list was supplied.
        /// </summary>
        private CustomListDataContract<AuctionStateDataContract> _auctionStates;
        
        /// <summary>
        /// Round number as Nullable&lt;long&gt;; null is distinct from round 0.
        /// </summary>
        private Nullable<long> _auctionRoundNumber;
        
        /// <summary>
        /// Nullable&lt;DateTime&gt;; no time zone adjustment happens here.
        /// </summary>
        private Nullable<System.DateTime> _auctionStartDate;
        
        /// <summary>
        /// No ordering rule with _auctionStartDate: an expected end earlier than the start is
        /// stored as given.
        /// </summary>
        private Nullable<System.DateTime> _auctionExpectedEndDate;
        
        /// <summary>
        /// Identifier text; not compared with _selectedRequestUniqueIdentifier.
        /// </summary>
        private string _auctionCurrentRequestUniqueIdentifier;
        
        /// <summary>
        /// Declared with the fully qualified reference-data type; the setter replaces the whole
        /// list rather than merging entries.
        /// </summary>
        private CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryTypeRefDataDataContract> _categoryTypes;
        
        /// <summary>
        /// Code text kept apart from _companySearchCategory; the two are not cross-checked.
        /// </summary>
        private string _companySearchCategoryTypeCode;
        
        /// <summary>
        /// Category contract held as assigned, fully qualified to the reference-data namespace.
        /// </summary>
        private Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract _companySearchCategory;
        
        /// <summary>
        /// Message rows declared with a fully qualified element type; null when not supplied.
        /// </summary>
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> _generalMessages;
        
        /// <summary>
        /// List of company rows; independent of _companiesExternalProposal, which shares its
        /// element type.
        /// </summary>
        private CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _companiesInterestedMessageRecipients;
        
        /// <summary>
        /// Three-state flag; null does not mean false.
        /// </summary>
        private Nullable<bool> _hasDocumentsToSend;
        
        /// <summary>
        /// Full result rows for companies, while _selectedCompanyExternalProposal below holds only
        /// strings; the class never checks that each selected string refers to one of these rows.
        /// </summary>
        private CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _companiesExternalProposal;
        
        /// <summary>
        /// Selection held as strings; any lookup against _companiesExternalProposal happens outside
        /// this class.
        /// </summary>
        private CustomListDataContract<string> _selectedCompanyExternalProposal;
        
        /// <summary>
        /// Step contract carried as assigned; separate from _selectedRequestCurrentStep.
        /// </summary>
        private StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Dossier contract held as given; none of the dossier-related scalar fields in this class
        /// is filled from it.
        /// </summary>
        private BuyerDossierDataContract _currentDossier;
        
        /// <summary>
        /// Contract held as assigned; _currentPPIUniqueIdentifier is a separate string and is not
        /// read from this object.
        /// </summary>
        private ProcedureProfileInstanceSimpleViewDataContract _currentPPI;
        
        /// <summary>
        /// Strings chosen for deletion; the class only carries them and deletes nothing.
        /// </summary>
        private CustomListDataContract<string> _selectedNegotiationsForDeletion;
        
        /// <summary>
        /// Three negotiation lists share one element type yet are separate fields; assigning one
        /// leaves the other two untouched, so a reader cannot assume this draft list is contained
        /// in _negotiationRequestList.
        /// </summary>
        private CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> _negotiationRequestListInDraftState;
        
        /// <summary>
        /// Full negotiation list, independent of the draft list above and the grid list below.
        /// </summary>
        private CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> _negotiationRequestList;
        
        /// <summary>
        /// Grid list of the same rows; no filtering by _negotiationWidgetSearchCriteria is applied
        /// inside this class.
        /// </summary>
        private CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> _negotiationGrid;
        
        /// <summary>
        /// Search text carried only; nothing here applies it to any list.
        /// </summary>
        private string _negotiationWidgetSearchCriteria;
        
        /// <summary>
        /// Task rows; null when none were supplied.
        /// </summary>
        private CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> _tasksList;
        
        /// <summary>
        /// Rows of related dossiers, replaced wholesale by the setter.
        /// </summary>
        private CustomListDataContract<GetBuyerDossierChildrenQueryResultSetDataContract> _relatedDossiersList;
        
        /// <summary>
        /// Comparative rows; _comparativeMapWidgetComparativeGrid has the same element type but is
        /// a separate list.
        /// </summary>
        private CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _comparativeAnalysisList;
        
        /// <summary>
        /// List and grid variants of awards share an element type in separate fields; filling one
        /// leaves the other null.
        /// </summary>
        private CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _awardList;
        
        /// <summary>
        /// Grid variant of the award rows; not derived from _awardList here.
        /// </summary>
        private CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _awardListGrid;
        
        /// <summary>
        /// Catalog rows; declared with a short type name here and a fully qualified one on its
        /// property.
        /// </summary>
        private CustomListDataContract<BuyerCatalogByPPIQueryResultSetDataContract> _buyerCatalogListGrid;
        
        /// <summary>
        /// Search text carried only; the award lists are not filtered by it in this class.
        /// </summary>
        private string _awardListSearchCriteria;
        
        /// <summary>
        /// Amendment rows; _amendmentsListAll holds the same element type and neither list is built
        /// from the other here.
        /// </summary>
        private CustomListDataContract<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> _amendmentsList;
        
        /// <summary>
        /// Second amendment list, independent of _amendmentsList.
        /// </summary>
        private CustomListDataContract<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> _amendmentsListAll;
        
        /// <summary>
        /// Envelope rows; null when none were supplied.
        /// </summary>
        private CustomListDataContract<InboxEnvelopeWidgetSearchQueryResultSetDataContract> _envelopesList;
        
        /// <summary>
        /// Ids held as strings, so any numeric parsing happens outside this class.
        /// </summary>
        private CustomListDataContract<string> _selectedDocsIds;
        
        /// <summary>
        /// Inbox rows; not compared with _currentInbox or _inboxUniqueIdentifier.
        /// </summary>
        private CustomListDataContract<OpeningPhaseSimpleViewDataContract> _inboxItems;
        
        /// <summary>
        /// Identifier text stored next to _currentInbox without a consistency check.
        /// </summary>
        private string _inboxUniqueIdentifier;
        
        /// <summary>
        /// Clarifications and errors-and-omissions use the same row type in two fields; each has
        /// its own message box id below, again unchecked against the rows.
        /// </summary>
        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _clarifications;
        
        /// <summary>
        /// Nullable&lt;DateTime&gt; kept separate from _dueDateForReceivingClarifications.
        /// </summary>
        private Nullable<System.DateTime> _clarificationsDueDate;
        
        /// <summary>
        /// Message rows independent of _clarifications despite the shared element type.
        /// </summary>
        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _errorsAndOmissions;
        
        /// <summary>
        /// Receipt rows; null when none were supplied.
        /// </summary>
        private CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> _receipts;
        
        /// <summary>
        /// Nullable&lt;long&gt; id; null means no id was supplied rather than id 0.
        /// </summary>
        private Nullable<long> _activeRequestClarificationsMessageBoxId;
        
        /// <summary>
        /// Same kind of id for the second message list; the two ids are not required to differ.
        /// </summary>
        private Nullable<long> _activeRequestErrorsAndOmissionsMessageBoxId;
        
        /// <summary>
        /// The IsXxxAvailable flags from here on are independent Nullable&lt;bool&gt; values; none
        /// is computed from another, and each reader decides how null maps, for example
        /// GetValueOrDefault() yields false.
        /// </summary>
        private Nullable<bool> _isPrintPdfActionAvailable;
        
        private Nullable<bool> _isCreateMessageActionAvailable;
        
        private Nullable<bool> _isCreateTaskActionAvailable;
        
        /// <summary>
        /// Availability flag for one action, stored with no dependency on the dossier state fields.
        /// </summary>
        private Nullable<bool> _isCopyBuyerDossierActionAvailable;
        
        private Nullable<bool> _isCreateBuyerDossierActionAvailable;
        
        private Nullable<bool> _isCreateRequestActionAvailable;
        
        /// <summary>
        /// Kept separate from _isCreateRequestActionAvailable; both may hold different values at
        /// once.
        /// </summary>
        private Nullable<bool> _isCreateNewRequestActionAvailable;
        
        private Nullable<bool> _isCreateSecondFaseRequestActionAvailable;
        
        /// <summary>
        /// Progress flag paired loosely with _requestCreationFinished; nothing here makes them
        /// mutually exclusive.
        /// </summary>
        private Nullable<bool> _inRequestCreation;
        
        private Nullable<bool> _isONLVDonwloadActionAvailable;
        
        /// <summary>
        /// Hashes and names are parallel string lists in separate fields; nothing keeps their
        /// counts equal, so matching by index only works if the producer filled both together.
        /// </summary>
        private CustomListDataContract<string> _oNLVDownloadFilesHash;
        
        /// <summary>
        /// Names list parallel to _oNLVDownloadFilesHash; see that field for the pairing rule.
        /// </summary>
        private CustomListDataContract<string> _oNLVDownloadFilesName;
        
        /// <summary>
        /// File name text carried as given; no extension or character check.
        /// </summary>
        private string _oNLVDownloadZipFileName;
        
        /// <summary>
        /// Flag stored independently of _inRequestCreation; both true or both null are accepted.
        /// </summary>
        private Nullable<bool> _requestCreationFinished;
        
        /// <summary>
        /// Three-state availability flag; null is not false.
        /// </summary>
        private Nullable<bool> _isCopyRequestActionAvailable;
        
        private Nullable<bool> _isCreateNegotiationRequestActionAvailable;
        
        private Nullable<bool> _isCreateAmendmentActionAvailable;
        
        private Nullable<bool> _isCreateComparativeMapActionAvailable;
        
        private Nullable<bool> _isCreateEvaluationSheetActionAvailable;
        
        /// <summary>
        /// Action flag kept apart from the widget flag below; the class never sets one from the
        /// other.
        /// </summary>
        private Nullable<bool> _isCreateExternalProposalActionAvailable;
        
        private Nullable<bool> _isCreateExternalProposalWidgetAvailable;
        
        private Nullable<bool> _isCreateAwardActionAvailable;
        
        private Nullable<bool> _isRedirectToCreateClarificationsActionAvailable;
        
        private Nullable<bool> _isCreateClarificationActionAvailable;
        
        /// <summary>
        /// Stored apart from _canChangeTeam and _hasAccessToManageTeam.
        /// </summary>
        private Nullable<bool> _isChangeProcedureTeamAvailable;
        
        private Nullable<bool> _allowNegotiationRequests;
        
        /// <summary>
        /// Three-state flag; _showEAuctionWidget and _isEAuctionsResourceActive are not derived
        /// from it.
        /// </summary>
        private Nullable<bool> _allowAuctions;
        
        private Nullable<bool> _allowAuctionInfo;
        
        private Nullable<bool> _hasEauctionOffer;
        
        private Nullable<bool> _isEAuctionsResourceActive;
        
        private Nullable<bool> _isExportAllDocumentsAvailable;
        
        /// <summary>
        /// Availability flags for sending and for viewing sent documents, plus the finished flag
        /// below, are three separate values with no ordering enforced.
        /// </summary>
        private Nullable<bool> _isSendToELAKAvailable;
        
        private Nullable<bool> _isViewDocumentsSentToELAKAvailable;
        
        private Nullable<bool> _sendingToELAKFinished;
        
        /// <summary>
        /// Start, end and page are unrelated ints to this class: setting the page to 2 does not
        /// move a start of 0 or an end of 9. Negative values and start greater than end are stored
        /// as given.
        /// </summary>
        private Nullable<int> _companiesToInviteStartIndex;
        
        /// <summary>
        /// End index kept separately from the start index above.
        /// </summary>
        private Nullable<int> _companiesToInviteEndIndex;
        
        /// <summary>
        /// Page number held without any link to the two indexes.
        /// </summary>
        private Nullable<int> _companiesToInvitePageNumber;
        
        /// <summary>
        /// Team rows; _newProcTeamId is not checked against them.
        /// </summary>
        private CustomListDataContract<ProcedureTeamDataContract> _avaiableTeams;
        
        /// <summary>
        /// Nullable&lt;long&gt; id; null means no team id was supplied.
        /// </summary>
        private Nullable<long> _newProcTeamId;
        
        /// <summary>
        /// Document rows; null when none were supplied.
        /// </summary>
        private CustomListDataContract<DocumentSimpleViewDataContract> _documentsList;
        
        /// <summary>
        /// Location rows replaced wholesale by the setter.
        /// </summary>
        private CustomListDataContract<LocationDataContract> _additionalLocationsList;
        
        /// <summary>
        /// Key text held as given.
        /// </summary>
        private string _taskApprovalModelKey;
        
        /// <summary>
        /// Three-state flag; null is distinct from false.
        /// </summary>
        private Nullable<bool> _hasEvaluationModel;
        
        /// <summary>
        /// Event rows; _eventsWidgetSource has the same element type but is a separate list.
        /// </summary>
        private CustomListDataContract<BusinessEventDataContract> _events;
        
        /// <summary>
        /// Details contract held as assigned.
        /// </summary>
        private WallDetailsDataContract _currentDetails;
        
        /// <summary>
        /// List of value-type filters; the selected filter below need not be one of them.
        /// </summary>
        private CustomListDataContract<WallFiltersDataContract> _wallFilters;
        
        /// <summary>
        /// Nullable of a value type, so WallFiltersDataContract is an enum or struct; nothing
        /// requires the selected value to appear in _wallFilters.
        /// </summary>
        private Nullable<WallFiltersDataContract> _selectedFilter;
        
        /// <summary>
        /// Order filter values in a list, independent of the selected order filter.
        /// </summary>
        private CustomListDataContract<WallOrderFiltersDataContract> _wallOrderFilters;
        
        /// <summary>
        /// Nullable value-type selection, unchecked against _wallOrderFilters.
        /// </summary>
        private Nullable<WallOrderFiltersDataContract> _selectedOrderFilter;
        
        /// <summary>
        /// Display flag carried independently of _usingTeams.
        /// </summary>
        private Nullable<bool> _showTeamAlert;
        
        private Nullable<bool> _usingTeams;
        
        /// <summary>
        /// Codes held as strings; no uniqueness is enforced.
        /// </summary>
        private CustomListDataContract<string> _companyUserCodes;
        
        /// <summary>
        /// Business unit rows; null when none were supplied.
        /// </summary>
        private CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;
        
        /// <summary>
        /// Group rows carried as given.
        /// </summary>
        private CustomListDataContract<UsersGroupDataContract> _avaiableUsersGroups;
        
        /// <summary>
        /// Three-state flag; null does not imply false.
        /// </summary>
        private Nullable<bool> _createTeamAutomatically;
        
        /// <summary>
        /// Disclaimer text paired by name with _biddersListIsPublic; the two are set independently.
        /// </summary>
        private string _disclaimerBiddersList;
        
        private Nullable<bool> _biddersListIsPublic;
        
        /// <summary>
        /// Second disclaimer text, independent of the first.
        /// </summary>
        private string _disclaimerBiddersProposalsList;
        
        private Nullable<bool> _biddersProposalsListIsPublic;
        
        /// <summary>
        /// Filter identifiers for the two message lists; no filtering happens in this class.
        /// </summary>
        private string _filterClarificationsUniqueIdentifier;
        
        private string _filterErrorsAndOmissionsUniqueIdentifier;
        
        /// <summary>
        /// Reference text kept apart from _requestReference.
        /// </summary>
        private string _requestReferenceToCopy;
        
        /// <summary>
        /// Identifier and finished flag pairs are separate fields; a finished flag can be true
        /// while its identifier is null, since nothing links them.
        /// </summary>
        private string _replyUIdBeingCreated;
        
        private Nullable<bool> _hasReplyCreationFinished;
        
        /// <summary>
        /// Clone identifier text, independent of _hasRequestCloningFinished.
        /// </summary>
        private string _requestUIdBeingCloned;
        
        private Nullable<bool> _hasRequestCloningFinished;
        
        /// <summary>
        /// Name text carried as given.
        /// </summary>
        private string _requestProfileDocUniqueName;
        
        /// <summary>
        /// Request text kept apart from the _contractWidgetRequests list; not required to match any
        /// entry.
        /// </summary>
        private string _contractWidgetCurrentRequest;
        
        /// <summary>
        /// Request state rows for the contract widget.
        /// </summary>
        private CustomListDataContract<ProcedureRequestStateInfoDataContract> _contractWidgetRequests;
        
        /// <summary>
        /// Contract rows; the grid list below has the same element type and is filled separately.
        /// </summary>
        private CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> _contractWidgetContracts;
        
        private CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> _contractWidgetContractsGrid;
        
        /// <summary>
        /// Search text carried only; neither contract list is filtered by it here.
        /// </summary>
        private string _contractWidgetSearchCriteria;
        
        private Nullable<bool> _isCreateContractActionAvailable;
        
        /// <summary>
        /// Same element type as _comparativeAnalysisList, stored separately.
        /// </summary>
        private CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _comparativeMapWidgetComparativeGrid;
        
        private string _comparativeMapWidgetSearchCriteria;
        
        /// <summary>
        /// The phase and opening flags here are independent; the class does not stop, for example,
        /// _isOpened and _isOpening from both being true.
        /// </summary>
        private Nullable<bool> _isOpeningPhase;
        
        private Nullable<bool> _isAutomaticallyOpen;
        
        private Nullable<bool> _isExternalProposal;
        
        private Nullable<bool> _isFenlalioConnect;
        
        /// <summary>
        /// Timeline contract held as assigned.
        /// </summary>
        private HorizontalTimelineDataContract _currentHorizontalTimeline;
        
        private Nullable<bool> _isFullTimelineAvailable;
        
        /// <summary>
        /// Evaluation sheet list and grid list share an element type in separate fields.
        /// </summary>
        private CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _evaluationSheetList;
        
        private CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _evaluationSheetGridList;
        
        /// <summary>
        /// Ordering text carried only; the lists in this class are never sorted by it.
        /// </summary>
        private string _evaluationSheetListOrderBy;
        
        /// <summary>
        /// Chart contract held as assigned; _bubbleChartShowTotal is a separate flag.
        /// </summary>
        private BubbleChartDataContract _bubbleChartItems;
        
        private Nullable<bool> _bubbleChartShowTotal;
        
        /// <summary>
        /// Display flag; the reply lists below are not altered by it here.
        /// </summary>
        private Nullable<bool> _hideCompanyNamesOnRepliesList;
        
        /// <summary>
        /// Reply rows; the grid variant below is a separate list of the same type.
        /// </summary>
        private CustomListDataContract<BuyerDossierWorkAreaProposalListDataContract> _repliesList;
        
        private CustomListDataContract<BuyerDossierWorkAreaProposalListDataContract> _repliesGridList;
        
        /// <summary>
        /// Ordering text for the reply lists, not applied inside this class.
        /// </summary>
        private string _repliesListOrderBy;
        
        /// <summary>
        /// Inbox contract held as assigned.
        /// </summary>
        private ProcedureInboxDataContract _currentInbox;
        
        /// <summary>
        /// Nullable&lt;DateTime&gt; stored without conversion.
        /// </summary>
        private Nullable<System.DateTime> _dueDateForReceivingReplies;
        
        /// <summary>
        /// Date value kept apart from _nextOpeningDateTimeText.
        /// </summary>
        private Nullable<System.DateTime> _nextOpeningDateTime;
        
        private Nullable<bool> _isOpened;
        
        /// <summary>
        /// Published flags for the two bidder lists are separate from the public flags above.
        /// </summary>
        private Nullable<bool> _biddersListIsPublished;
        
        private Nullable<bool> _biddersRepliesListIsPublished;
        
        private Nullable<bool> _isOpening;
        
        /// <summary>
        /// Three-state flag; null is not false.
        /// </summary>
        private Nullable<bool> _isPrivateProcedure;
        
        private Nullable<bool> _showExternalRepliesImagesCol;
        
        private Nullable<bool> _isGridActionsAvailable;
        
        /// <summary>
        /// Name text carried as given.
        /// </summary>
        private string _supplierBusinessCardName;
        
        private Nullable<bool> _isFinishProcedureDraftPhaseAvailable;
        
        private Nullable<bool> _isFinishRequestAvailable;
        
        private Nullable<bool> _publishInterestedListAvailable;
        
        /// <summary>
        /// Contract for the list to publish; its items are held separately in the lists below.
        /// </summary>
        private ProcedureInterestedListToPublishDataContract _currentInterestedListToPublish;
        
        /// <summary>
        /// Item rows; _interestedListToPublishItems2Save shares the element type but is a separate
        /// field.
        /// </summary>
        private CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _currentInterestedListToPublishItems;
        
        private CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _interestedListToPublishItems2Save;
        
        /// <summary>
        /// Supplier rows; the All variant below is a separate list and neither is derived from the
        /// other here.
        /// </summary>
        private CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _suppliersInterestedInReplyingList;
        
        private CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _suppliersInterestedInReplyingListAll;
        
        /// <summary>
        /// Start, end and page are independent ints; for example 10, 19 and 2 describe one page
        /// only if the producer computed them together.
        /// </summary>
        private Nullable<int> _interestedListToPublishStartIdx;
        
        private Nullable<int> _interestedListToPublishEndIdx;
        
        private Nullable<int> _interestedListToPublishPageNumber;
        
        /// <summary>
        /// Edition flag independent of _inRequestCreation.
        /// </summary>
        private Nullable<bool> _inRequestEdition;
        
        /// <summary>
        /// Request kind flags are stored separately; more than one can be true at once since
        /// nothing here makes them exclusive.
        /// </summary>
        private Nullable<bool> _isCanceledRequest;
        
        private Nullable<bool> _isNegotiationRequest;
        
        private Nullable<bool> _isEAuctionRequest;
        
        private Nullable<bool> _isWaitingForReplies;
        
        /// <summary>
        /// Round options; _currentSelectedRound is not checked against them.
        /// </summary>
        private CustomListDataContract<SelectOptionModelDataContract> _negotiationRoundsList;
        
        /// <summary>
        /// Nullable&lt;int&gt; selection; null means no round was selected, distinct from 0.
        /// </summary>
        private Nullable<int> _currentSelectedRound;
        
        /// <summary>
        /// Identifier text carried as given.
        /// </summary>
        private string _negotiationRoundLastUniqueIdentifier;
        
        /// <summary>
        /// Help text stored verbatim.
        /// </summary>
        private string _countDownDateHelpText;
        
        private Nullable<bool> _countDownDateDefinedInPPI;
        
        private Nullable<bool> _isNoRepliesCountDownLabelHidden;
        
        private string _phasesModalTitle;
        
        /// <summary>
        /// Nullable of a value type, so OpeningPhaseAssessmentStateDataContract is an enum or
        /// struct.
        /// </summary>
        private Nullable<OpeningPhaseAssessmentStateDataContract> _assessmentState;
        
        private Nullable<bool> _allowReplies;
        
        private Nullable<bool> _isAwarded;
        
        /// <summary>
        /// Event rows for a widget, separate from _events.
        /// </summary>
        private CustomListDataContract<BusinessEventDataContract> _eventsWidgetSource;
        
        /// <summary>
        /// Supplier rows; null when none were supplied.
        /// </summary>
        private CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> _suppliersInterestedSource;
        
        /// <summary>
        /// Message rows, independent of _generalMessages and the clarification lists.
        /// </summary>
        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _buyerMessagesWidgetSource;
        
        private Nullable<bool> _hasAsynchronousDocuments;
        
        private Nullable<bool> _hasAssessmentInProcedureInbox;
        
        /// <summary>
        /// Three-state mode flag; null is distinct from false.
        /// </summary>
        private Nullable<bool> _isDPSMode;
        
        private Nullable<bool> _showConfirmDialogBeforeAcquisitionStart;
        
        private Nullable<bool> _hasOpenProtocol;
        
        private Nullable<bool> _isRequestSimple;
        
        private Nullable<bool> _isCreateAmendmentSimpleActionAvailable;
        
        /// <summary>
        /// Flag kept apart from _isCreateAwardActionAvailable.
        /// </summary>
        private Nullable<bool> _canAwardSimpleTender;
        
        /// <summary>
        /// Identifier text carried as given.
        /// </summary>
        private string _awardReplyIdentifier;
        
        /// <summary>
        /// int? here whereas _totalsDecimalPlaces is short?; the two are independent and neither is
        /// applied to any number in this class.
        /// </summary>
        private Nullable<int> _decimalPlacesSimpleTender;
        
        private Nullable<bool> _isPublishRepliesListAvailable;
        
        private Nullable<bool> _enableStateAndReason;
        
        /// <summary>
        /// The only value-type field not wrapped in Nullable: it cannot express "not supplied", so
        /// an untouched message carries false, the same as an explicit false.
        /// </summary>
        private bool _listCanBePublic;
        
        /// <summary>
        /// Three-state flag; null is distinct from false.
        /// </summary>
        private Nullable<bool> _allowMultiplesInstances;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based serialization; it is reached only
        /// through the ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Getter returns the stored key as is, null when unset; the setter assigns with no
        /// validation.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string BuyerDossierModelKey
        {
            get
            {
                return this._buyerDossierModelKey;
            }
            set
            {
                this._buyerDossierModelKey = value;
            }
        }
        
        /// <summary>
        /// MessageBodyMember puts this flag in the message body; leaving it unset sends null rather
        /// than false.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsContentZone
        {
            get
            {
                return this._isContentZone;
            }
            set
            {
                this._isContentZone = value;
            }
        }
        
        /// <summary>
        /// Reading this flag changes nothing about how the date properties are stored or written.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsUTC
        {
            get
            {
                return this._isUTC;
            }
            set
            {
                this._isUTC = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string NextOpeningDateTimeText
        {
            get
            {
                return this._nextOpeningDateTimeText;
            }
            set
            {
                this._nextOpeningDateTimeText = value;
            }
        }
        
        /// <summary>
        /// Accepts any string; the two DateTime? due-date properties are not derived from this
        /// text.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                this._dueDate = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> OnNegotiationPhase
        {
            get
            {
                return this._onNegotiationPhase;
            }
            set
            {
                this._onNegotiationPhase = value;
            }
        }
        
        /// <summary>
        /// The setter takes short?; assigning an int needs an explicit cast, which wraps outside 16
        /// bits unless the code is compiled as checked.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<short> TotalsDecimalPlaces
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
        
        [MessageBodyMemberAttribute()]
        public string CurrentDossierUniqueIdentifier
        {
            get
            {
                return this._currentDossierUniqueIdentifier;
            }
            set
            {
                this._currentDossierUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Example: assigning State leaves BuyerDossierState null unless it is assigned too, since
        /// each property has its own field.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<BuyerDossierStateDataContract> State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<RequestTypeDataContract> SelectedRequestRequestType
        {
            get
            {
                return this._selectedRequestRequestType;
            }
            set
            {
                this._selectedRequestRequestType = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string SelectedRequestUniqueIdentifier
        {
            get
            {
                return this._selectedRequestUniqueIdentifier;
            }
            set
            {
                this._selectedRequestUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string CurrentPPIUniqueIdentifier
        {
            get
            {
                return this._currentPPIUniqueIdentifier;
            }
            set
            {
                this._currentPPIUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> DefineLots
        {
            get
            {
                return this._defineLots;
            }
            set
            {
                this._defineLots = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> CanCreateMessage
        {
            get
            {
                return this._canCreateMessage;
            }
            set
            {
                this._canCreateMessage = value;
            }
        }
        
        /// <summary>
        /// Assigning a new request does not refresh SelectedRequestUniqueIdentifier,
        /// SelectedRequestRequestType or SelectedRequestCurrentStep; each is set on its own.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public ProcedureRequestDataContract SelectedRequest
        {
            get
            {
                return this._selectedRequest;
            }
            set
            {
                this._selectedRequest = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public StepMetaDataDataContract SelectedRequestCurrentStep
        {
            get
            {
                return this._selectedRequestCurrentStep;
            }
            set
            {
                this._selectedRequestCurrentStep = value;
            }
        }
        
        /// <summary>
        /// Returns null when no list was set, so callers test before enumerating; the setter
        /// replaces the whole list.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcedureRequestDataContract> ProceduresRequests
        {
            get
            {
                return this._proceduresRequests;
            }
            set
            {
                this._proceduresRequests = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<long> BuyerDossierId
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
        
        [MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this._buyerDossierUniqueIdentifier;
            }
            set
            {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Example: a list of three requests may travel with NumberOfRequests set to 5, because the
        /// class never counts the list.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<int> NumberOfRequests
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> NumberOfRequestsConsulta
        {
            get
            {
                return this._numberOfRequestsConsulta;
            }
            set
            {
                this._numberOfRequestsConsulta = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> NumberOfPhases
        {
            get
            {
                return this._numberOfPhases;
            }
            set
            {
                this._numberOfPhases = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ProcedureCurrency
        {
            get
            {
                return this._procedureCurrency;
            }
            set
            {
                this._procedureCurrency = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string BuyerDossierStateLabel
        {
            get
            {
                return this._buyerDossierStateLabel;
            }
            set
            {
                this._buyerDossierStateLabel = value;
            }
        }
        
        /// <summary>
        /// Same type as State; readers that need the dossier state must know which of the two the
        /// producer filled.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<BuyerDossierStateDataContract> BuyerDossierState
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
        
        [MessageBodyMemberAttribute()]
        public string RequestStateWithoutTranslation
        {
            get
            {
                return this._requestStateWithoutTranslation;
            }
            set
            {
                this._requestStateWithoutTranslation = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string RequestType
        {
            get
            {
                return this._requestType;
            }
            set
            {
                this._requestType = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string RequestState
        {
            get
            {
                return this._requestState;
            }
            set
            {
                this._requestState = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string RequestReference
        {
            get
            {
                return this._requestReference;
            }
            set
            {
                this._requestReference = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string RequestName
        {
            get
            {
                return this._requestName;
            }
            set
            {
                this._requestName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Example: storing 12.345m with TotalsDecimalPlaces set to 2 still sends 12.345; rounding
        /// to two places is left to the consumer.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<decimal> BasePrice
        {
            get
            {
                return this._basePrice;
            }
            set
            {
                this._basePrice = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string TimeZoneCode
        {
            get
            {
                return this._timeZoneCode;
            }
            set
            {
                this._timeZoneCode = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsStarred
        {
            get
            {
                return this._isStarred;
            }
            set
            {
                this._isStarred = value;
            }
        }
        
        /// <summary>
        /// A value assigned as local time is not converted to UTC here, whatever IsUTC or
        /// TimeZoneCode hold.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> OpeningDateTime
        {
            get
            {
                return this._openingDateTime;
            }
            set
            {
                this._openingDateTime = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> OnlinePublishingDate
        {
            get
            {
                return this._onlinePublishingDate;
            }
            set
            {
                this._onlinePublishingDate = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> DueDateForReceivingClarifications
        {
            get
            {
                return this._dueDateForReceivingClarifications;
            }
            set
            {
                this._dueDateForReceivingClarifications = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<long> CategoryId
        {
            get
            {
                return this._categoryId;
            }
            set
            {
                this._categoryId = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string CategoryDescription
        {
            get
            {
                return this._categoryDescription;
            }
            set
            {
                this._categoryDescription = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string BuyerDossierObject
        {
            get
            {
                return this._buyerDossierObject;
            }
            set
            {
                this._buyerDossierObject = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
        public string ProcedurePhase
        {
            get
            {
                return this._procedurePhase;
            }
            set
            {
                this._procedurePhase = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
        public string BusinessOperationNameAlt
        {
            get
            {
                return this._businessOperationNameAlt;
            }
            set
            {
                this._businessOperationNameAlt = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string BusinessOperationCountry
        {
            get
            {
                return this._businessOperationCountry;
            }
            set
            {
                this._businessOperationCountry = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasAccessToManageTeam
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> CanChangeTeam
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> ShowEAuctionWidget
        {
            get
            {
                return this._showEAuctionWidget;
            }
            set
            {
                this._showEAuctionWidget = value;
            }
        }
        
        /// <summary>
        /// Returns the stored state or null; the value need not be among AuctionStates.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<AuctionStateDataContract> AuctionState
        {
            get
            {
                return this._auctionState;
            }
            set
            {
                this._auctionState = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<AuctionStateDataContract> AuctionStates
        {
            get
            {
                return this._auctionStates;
            }
            set
            {
                this._auctionStates = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<long> AuctionRoundNumber
        {
            get
            {
                return this._auctionRoundNumber;
            }
            set
            {
                this._auctionRoundNumber = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> AuctionStartDate
        {
            get
            {
                return this._auctionStartDate;
            }
            set
            {
                this._auctionStartDate = value;
            }
        }
        
        /// <summary>
        /// No ordering check: an expected end earlier than AuctionStartDate is stored as given.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> AuctionExpectedEndDate
        {
            get
            {
                return this._auctionExpectedEndDate;
            }
            set
            {
                this._auctionExpectedEndDate = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string AuctionCurrentRequestUniqueIdentifier
        {
            get
            {
                return this._auctionCurrentRequestUniqueIdentifier;
            }
            set
            {
                this._auctionCurrentRequestUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryTypeRefDataDataContract> CategoryTypes
        {
            get
            {
                return this._categoryTypes;
            }
            set
            {
                this._categoryTypes = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string CompanySearchCategoryTypeCode
        {
            get
            {
                return this._companySearchCategoryTypeCode;
            }
            set
            {
                this._companySearchCategoryTypeCode = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataDataContract CompanySearchCategory
        {
            get
            {
                return this._companySearchCategory;
            }
            set
            {
                this._companySearchCategory = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.GetMessagesByMessageBoxAddressQueryResultSetDataContract> GeneralMessages
        {
            get
            {
                return this._generalMessages;
            }
            set
            {
                this._generalMessages = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> CompaniesInterestedMessageRecipients
        {
            get
            {
                return this._companiesInterestedMessageRecipients;
            }
            set
            {
                this._companiesInterestedMessageRecipients = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasDocumentsToSend
        {
            get
            {
                return this._hasDocumentsToSend;
            }
            set
            {
                this._hasDocumentsToSend = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> CompaniesExternalProposal
        {
            get
            {
                return this._companiesExternalProposal;
            }
            set
            {
                this._companiesExternalProposal = value;
            }
        }
        
        /// <summary>
        /// Strings meant to match CompaniesExternalProposal rows; the setter stores them without
        /// that check.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<string> SelectedCompanyExternalProposal
        {
            get
            {
                return this._selectedCompanyExternalProposal;
            }
            set
            {
                this._selectedCompanyExternalProposal = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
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
        
        /// <summary>
        /// Getter returns whatever was last assigned; no scalar dossier property is updated when
        /// this changes.
        /// </summary>
        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
        public ProcedureProfileInstanceSimpleViewDataContract CurrentPPI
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
        
        /// <summary>
        /// Carrying ids here deletes nothing; the receiver acts on them.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<string> SelectedNegotiationsForDeletion
        {
            get
            {
                return this._selectedNegotiationsForDeletion;
            }
            set
            {
                this._selectedNegotiationsForDeletion = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> NegotiationRequestListInDraftState
        {
            get
            {
                return this._negotiationRequestListInDraftState;
            }
            set
            {
                this._negotiationRequestListInDraftState = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> NegotiationRequestList
        {
            get
            {
                return this._negotiationRequestList;
            }
            set
            {
                this._negotiationRequestList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> NegotiationGrid
        {
            get
            {
                return this._negotiationGrid;
            }
            set
            {
                this._negotiationGrid = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string NegotiationWidgetSearchCriteria
        {
            get
            {
                return this._negotiationWidgetSearchCriteria;
            }
            set
            {
                this._negotiationWidgetSearchCriteria = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> TasksList
        {
            get
            {
                return this._tasksList;
            }
            set
            {
                this._tasksList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetBuyerDossierChildrenQueryResultSetDataContract> RelatedDossiersList
        {
            get
            {
                return this._relatedDossiersList;
            }
            set
            {
                this._relatedDossiersList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> ComparativeAnalysisList
        {
            get
            {
                return this._comparativeAnalysisList;
            }
            set
            {
                this._comparativeAnalysisList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> AwardList
        {
            get
            {
                return this._awardList;
            }
            set
            {
                this._awardList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> AwardListGrid
        {
            get
            {
                return this._awardListGrid;
            }
            set
            {
                this._awardListGrid = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogByPPIQueryResultSetDataContract> BuyerCatalogListGrid
        {
            get
            {
                return this._buyerCatalogListGrid;
            }
            set
            {
                this._buyerCatalogListGrid = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string AwardListSearchCriteria
        {
            get
            {
                return this._awardListSearchCriteria;
            }
            set
            {
                this._awardListSearchCriteria = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> AmendmentsList
        {
            get
            {
                return this._amendmentsList;
            }
            set
            {
                this._amendmentsList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract> AmendmentsListAll
        {
            get
            {
                return this._amendmentsListAll;
            }
            set
            {
                this._amendmentsListAll = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<InboxEnvelopeWidgetSearchQueryResultSetDataContract> EnvelopesList
        {
            get
            {
                return this._envelopesList;
            }
            set
            {
                this._envelopesList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<string> SelectedDocsIds
        {
            get
            {
                return this._selectedDocsIds;
            }
            set
            {
                this._selectedDocsIds = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<OpeningPhaseSimpleViewDataContract> InboxItems
        {
            get
            {
                return this._inboxItems;
            }
            set
            {
                this._inboxItems = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string InboxUniqueIdentifier
        {
            get
            {
                return this._inboxUniqueIdentifier;
            }
            set
            {
                this._inboxUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> Clarifications
        {
            get
            {
                return this._clarifications;
            }
            set
            {
                this._clarifications = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> ClarificationsDueDate
        {
            get
            {
                return this._clarificationsDueDate;
            }
            set
            {
                this._clarificationsDueDate = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> ErrorsAndOmissions
        {
            get
            {
                return this._errorsAndOmissions;
            }
            set
            {
                this._errorsAndOmissions = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> Receipts
        {
            get
            {
                return this._receipts;
            }
            set
            {
                this._receipts = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<long> ActiveRequestClarificationsMessageBoxId
        {
            get
            {
                return this._activeRequestClarificationsMessageBoxId;
            }
            set
            {
                this._activeRequestClarificationsMessageBoxId = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<long> ActiveRequestErrorsAndOmissionsMessageBoxId
        {
            get
            {
                return this._activeRequestErrorsAndOmissionsMessageBoxId;
            }
            set
            {
                this._activeRequestErrorsAndOmissionsMessageBoxId = value;
            }
        }
        
        /// <summary>
        /// Example: a reader testing IsPrintPdfActionAvailable == true hides the action both when
        /// it is false and when it was never set.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsPrintPdfActionAvailable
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateMessageActionAvailable
        {
            get
            {
                return this._isCreateMessageActionAvailable;
            }
            set
            {
                this._isCreateMessageActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateTaskActionAvailable
        {
            get
            {
                return this._isCreateTaskActionAvailable;
            }
            set
            {
                this._isCreateTaskActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCopyBuyerDossierActionAvailable
        {
            get
            {
                return this._isCopyBuyerDossierActionAvailable;
            }
            set
            {
                this._isCopyBuyerDossierActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateBuyerDossierActionAvailable
        {
            get
            {
                return this._isCreateBuyerDossierActionAvailable;
            }
            set
            {
                this._isCreateBuyerDossierActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateRequestActionAvailable
        {
            get
            {
                return this._isCreateRequestActionAvailable;
            }
            set
            {
                this._isCreateRequestActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateNewRequestActionAvailable
        {
            get
            {
                return this._isCreateNewRequestActionAvailable;
            }
            set
            {
                this._isCreateNewRequestActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateSecondFaseRequestActionAvailable
        {
            get
            {
                return this._isCreateSecondFaseRequestActionAvailable;
            }
            set
            {
                this._isCreateSecondFaseRequestActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> InRequestCreation
        {
            get
            {
                return this._inRequestCreation;
            }
            set
            {
                this._inRequestCreation = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsONLVDonwloadActionAvailable
        {
            get
            {
                return this._isONLVDonwloadActionAvailable;
            }
            set
            {
                this._isONLVDonwloadActionAvailable = value;
            }
        }
        
        /// <summary>
        /// Hashes and names must be read as a pair by index; the setter of either does not adjust
        /// the other.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<string> ONLVDownloadFilesHash
        {
            get
            {
                return this._oNLVDownloadFilesHash;
            }
            set
            {
                this._oNLVDownloadFilesHash = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<string> ONLVDownloadFilesName
        {
            get
            {
                return this._oNLVDownloadFilesName;
            }
            set
            {
                this._oNLVDownloadFilesName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ONLVDownloadZipFileName
        {
            get
            {
                return this._oNLVDownloadZipFileName;
            }
            set
            {
                this._oNLVDownloadZipFileName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> RequestCreationFinished
        {
            get
            {
                return this._requestCreationFinished;
            }
            set
            {
                this._requestCreationFinished = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCopyRequestActionAvailable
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateNegotiationRequestActionAvailable
        {
            get
            {
                return this._isCreateNegotiationRequestActionAvailable;
            }
            set
            {
                this._isCreateNegotiationRequestActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateAmendmentActionAvailable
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateComparativeMapActionAvailable
        {
            get
            {
                return this._isCreateComparativeMapActionAvailable;
            }
            set
            {
                this._isCreateComparativeMapActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateEvaluationSheetActionAvailable
        {
            get
            {
                return this._isCreateEvaluationSheetActionAvailable;
            }
            set
            {
                this._isCreateEvaluationSheetActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateExternalProposalActionAvailable
        {
            get
            {
                return this._isCreateExternalProposalActionAvailable;
            }
            set
            {
                this._isCreateExternalProposalActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateExternalProposalWidgetAvailable
        {
            get
            {
                return this._isCreateExternalProposalWidgetAvailable;
            }
            set
            {
                this._isCreateExternalProposalWidgetAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateAwardActionAvailable
        {
            get
            {
                return this._isCreateAwardActionAvailable;
            }
            set
            {
                this._isCreateAwardActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsRedirectToCreateClarificationsActionAvailable
        {
            get
            {
                return this._isRedirectToCreateClarificationsActionAvailable;
            }
            set
            {
                this._isRedirectToCreateClarificationsActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateClarificationActionAvailable
        {
            get
            {
                return this._isCreateClarificationActionAvailable;
            }
            set
            {
                this._isCreateClarificationActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsChangeProcedureTeamAvailable
        {
            get
            {
                return this._isChangeProcedureTeamAvailable;
            }
            set
            {
                this._isChangeProcedureTeamAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> AllowNegotiationRequests
        {
            get
            {
                return this._allowNegotiationRequests;
            }
            set
            {
                this._allowNegotiationRequests = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> AllowAuctions
        {
            get
            {
                return this._allowAuctions;
            }
            set
            {
                this._allowAuctions = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> AllowAuctionInfo
        {
            get
            {
                return this._allowAuctionInfo;
            }
            set
            {
                this._allowAuctionInfo = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasEauctionOffer
        {
            get
            {
                return this._hasEauctionOffer;
            }
            set
            {
                this._hasEauctionOffer = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsEAuctionsResourceActive
        {
            get
            {
                return this._isEAuctionsResourceActive;
            }
            set
            {
                this._isEAuctionsResourceActive = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsExportAllDocumentsAvailable
        {
            get
            {
                return this._isExportAllDocumentsAvailable;
            }
            set
            {
                this._isExportAllDocumentsAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsSendToELAKAvailable
        {
            get
            {
                return this._isSendToELAKAvailable;
            }
            set
            {
                this._isSendToELAKAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsViewDocumentsSentToELAKAvailable
        {
            get
            {
                return this._isViewDocumentsSentToELAKAvailable;
            }
            set
            {
                this._isViewDocumentsSentToELAKAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> SendingToELAKFinished
        {
            get
            {
                return this._sendingToELAKFinished;
            }
            set
            {
                this._sendingToELAKFinished = value;
            }
        }
        
        /// <summary>
        /// Example: setting CompaniesToInvitePageNumber to 3 leaves the start and end indexes at
        /// their old values.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<int> CompaniesToInviteStartIndex
        {
            get
            {
                return this._companiesToInviteStartIndex;
            }
            set
            {
                this._companiesToInviteStartIndex = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> CompaniesToInviteEndIndex
        {
            get
            {
                return this._companiesToInviteEndIndex;
            }
            set
            {
                this._companiesToInviteEndIndex = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> CompaniesToInvitePageNumber
        {
            get
            {
                return this._companiesToInvitePageNumber;
            }
            set
            {
                this._companiesToInvitePageNumber = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcedureTeamDataContract> AvaiableTeams
        {
            get
            {
                return this._avaiableTeams;
            }
            set
            {
                this._avaiableTeams = value;
            }
        }
        
        /// <summary>
        /// Stores any long, including ids absent from AvaiableTeams.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<long> NewProcTeamId
        {
            get
            {
                return this._newProcTeamId;
            }
            set
            {
                this._newProcTeamId = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasEvaluationModel
        {
            get
            {
                return this._hasEvaluationModel;
            }
            set
            {
                this._hasEvaluationModel = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<BusinessEventDataContract> Events
        {
            get
            {
                return this._events;
            }
            set
            {
                this._events = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public WallDetailsDataContract CurrentDetails
        {
            get
            {
                return this._currentDetails;
            }
            set
            {
                this._currentDetails = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<WallFiltersDataContract> WallFilters
        {
            get
            {
                return this._wallFilters;
            }
            set
            {
                this._wallFilters = value;
            }
        }
        
        /// <summary>
        /// Selected value stored whether or not WallFilters contains it.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<WallFiltersDataContract> SelectedFilter
        {
            get
            {
                return this._selectedFilter;
            }
            set
            {
                this._selectedFilter = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<WallOrderFiltersDataContract> WallOrderFilters
        {
            get
            {
                return this._wallOrderFilters;
            }
            set
            {
                this._wallOrderFilters = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<WallOrderFiltersDataContract> SelectedOrderFilter
        {
            get
            {
                return this._selectedOrderFilter;
            }
            set
            {
                this._selectedOrderFilter = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> ShowTeamAlert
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> UsingTeams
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
        
        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs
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
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<UsersGroupDataContract> AvaiableUsersGroups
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> CreateTeamAutomatically
        {
            get
            {
                return this._createTeamAutomatically;
            }
            set
            {
                this._createTeamAutomatically = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string DisclaimerBiddersList
        {
            get
            {
                return this._disclaimerBiddersList;
            }
            set
            {
                this._disclaimerBiddersList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> BiddersListIsPublic
        {
            get
            {
                return this._biddersListIsPublic;
            }
            set
            {
                this._biddersListIsPublic = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string DisclaimerBiddersProposalsList
        {
            get
            {
                return this._disclaimerBiddersProposalsList;
            }
            set
            {
                this._disclaimerBiddersProposalsList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> BiddersProposalsListIsPublic
        {
            get
            {
                return this._biddersProposalsListIsPublic;
            }
            set
            {
                this._biddersProposalsListIsPublic = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string FilterClarificationsUniqueIdentifier
        {
            get
            {
                return this._filterClarificationsUniqueIdentifier;
            }
            set
            {
                this._filterClarificationsUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string FilterErrorsAndOmissionsUniqueIdentifier
        {
            get
            {
                return this._filterErrorsAndOmissionsUniqueIdentifier;
            }
            set
            {
                this._filterErrorsAndOmissionsUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string RequestReferenceToCopy
        {
            get
            {
                return this._requestReferenceToCopy;
            }
            set
            {
                this._requestReferenceToCopy = value;
            }
        }
        
        /// <summary>
        /// Setting a new identifier does not reset HasReplyCreationFinished; a stale true can
        /// remain.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string ReplyUIdBeingCreated
        {
            get
            {
                return this._replyUIdBeingCreated;
            }
            set
            {
                this._replyUIdBeingCreated = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasReplyCreationFinished
        {
            get
            {
                return this._hasReplyCreationFinished;
            }
            set
            {
                this._hasReplyCreationFinished = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string RequestUIdBeingCloned
        {
            get
            {
                return this._requestUIdBeingCloned;
            }
            set
            {
                this._requestUIdBeingCloned = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasRequestCloningFinished
        {
            get
            {
                return this._hasRequestCloningFinished;
            }
            set
            {
                this._hasRequestCloningFinished = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string RequestProfileDocUniqueName
        {
            get
            {
                return this._requestProfileDocUniqueName;
            }
            set
            {
                this._requestProfileDocUniqueName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ContractWidgetCurrentRequest
        {
            get
            {
                return this._contractWidgetCurrentRequest;
            }
            set
            {
                this._contractWidgetCurrentRequest = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcedureRequestStateInfoDataContract> ContractWidgetRequests
        {
            get
            {
                return this._contractWidgetRequests;
            }
            set
            {
                this._contractWidgetRequests = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> ContractWidgetContracts
        {
            get
            {
                return this._contractWidgetContracts;
            }
            set
            {
                this._contractWidgetContracts = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> ContractWidgetContractsGrid
        {
            get
            {
                return this._contractWidgetContractsGrid;
            }
            set
            {
                this._contractWidgetContractsGrid = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ContractWidgetSearchCriteria
        {
            get
            {
                return this._contractWidgetSearchCriteria;
            }
            set
            {
                this._contractWidgetSearchCriteria = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateContractActionAvailable
        {
            get
            {
                return this._isCreateContractActionAvailable;
            }
            set
            {
                this._isCreateContractActionAvailable = value;
            }
        }
        
        /// <summary>
        /// Separate list from ComparativeAnalysisList even though both use the same row type.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> ComparativeMapWidgetComparativeGrid
        {
            get
            {
                return this._comparativeMapWidgetComparativeGrid;
            }
            set
            {
                this._comparativeMapWidgetComparativeGrid = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ComparativeMapWidgetSearchCriteria
        {
            get
            {
                return this._comparativeMapWidgetSearchCriteria;
            }
            set
            {
                this._comparativeMapWidgetSearchCriteria = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsOpeningPhase
        {
            get
            {
                return this._isOpeningPhase;
            }
            set
            {
                this._isOpeningPhase = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsAutomaticallyOpen
        {
            get
            {
                return this._isAutomaticallyOpen;
            }
            set
            {
                this._isAutomaticallyOpen = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsExternalProposal
        {
            get
            {
                return this._isExternalProposal;
            }
            set
            {
                this._isExternalProposal = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsFenlalioConnect
        {
            get
            {
                return this._isFenlalioConnect;
            }
            set
            {
                this._isFenlalioConnect = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public HorizontalTimelineDataContract CurrentHorizontalTimeline
        {
            get
            {
                return this._currentHorizontalTimeline;
            }
            set
            {
                this._currentHorizontalTimeline = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsFullTimelineAvailable
        {
            get
            {
                return this._isFullTimelineAvailable;
            }
            set
            {
                this._isFullTimelineAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> EvaluationSheetList
        {
            get
            {
                return this._evaluationSheetList;
            }
            set
            {
                this._evaluationSheetList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetEvaluationSheetsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> EvaluationSheetGridList
        {
            get
            {
                return this._evaluationSheetGridList;
            }
            set
            {
                this._evaluationSheetGridList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string EvaluationSheetListOrderBy
        {
            get
            {
                return this._evaluationSheetListOrderBy;
            }
            set
            {
                this._evaluationSheetListOrderBy = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public BubbleChartDataContract BubbleChartItems
        {
            get
            {
                return this._bubbleChartItems;
            }
            set
            {
                this._bubbleChartItems = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> BubbleChartShowTotal
        {
            get
            {
                return this._bubbleChartShowTotal;
            }
            set
            {
                this._bubbleChartShowTotal = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HideCompanyNamesOnRepliesList
        {
            get
            {
                return this._hideCompanyNamesOnRepliesList;
            }
            set
            {
                this._hideCompanyNamesOnRepliesList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<BuyerDossierWorkAreaProposalListDataContract> RepliesList
        {
            get
            {
                return this._repliesList;
            }
            set
            {
                this._repliesList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<BuyerDossierWorkAreaProposalListDataContract> RepliesGridList
        {
            get
            {
                return this._repliesGridList;
            }
            set
            {
                this._repliesGridList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string RepliesListOrderBy
        {
            get
            {
                return this._repliesListOrderBy;
            }
            set
            {
                this._repliesListOrderBy = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public ProcedureInboxDataContract CurrentInbox
        {
            get
            {
                return this._currentInbox;
            }
            set
            {
                this._currentInbox = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> DueDateForReceivingReplies
        {
            get
            {
                return this._dueDateForReceivingReplies;
            }
            set
            {
                this._dueDateForReceivingReplies = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<System.DateTime> NextOpeningDateTime
        {
            get
            {
                return this._nextOpeningDateTime;
            }
            set
            {
                this._nextOpeningDateTime = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsOpened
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> BiddersListIsPublished
        {
            get
            {
                return this._biddersListIsPublished;
            }
            set
            {
                this._biddersListIsPublished = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> BiddersRepliesListIsPublished
        {
            get
            {
                return this._biddersRepliesListIsPublished;
            }
            set
            {
                this._biddersRepliesListIsPublished = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsOpening
        {
            get
            {
                return this._isOpening;
            }
            set
            {
                this._isOpening = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsPrivateProcedure
        {
            get
            {
                return this._isPrivateProcedure;
            }
            set
            {
                this._isPrivateProcedure = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> ShowExternalRepliesImagesCol
        {
            get
            {
                return this._showExternalRepliesImagesCol;
            }
            set
            {
                this._showExternalRepliesImagesCol = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsGridActionsAvailable
        {
            get
            {
                return this._isGridActionsAvailable;
            }
            set
            {
                this._isGridActionsAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsFinishProcedureDraftPhaseAvailable
        {
            get
            {
                return this._isFinishProcedureDraftPhaseAvailable;
            }
            set
            {
                this._isFinishProcedureDraftPhaseAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsFinishRequestAvailable
        {
            get
            {
                return this._isFinishRequestAvailable;
            }
            set
            {
                this._isFinishRequestAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> PublishInterestedListAvailable
        {
            get
            {
                return this._publishInterestedListAvailable;
            }
            set
            {
                this._publishInterestedListAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public ProcedureInterestedListToPublishDataContract CurrentInterestedListToPublish
        {
            get
            {
                return this._currentInterestedListToPublish;
            }
            set
            {
                this._currentInterestedListToPublish = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> CurrentInterestedListToPublishItems
        {
            get
            {
                return this._currentInterestedListToPublishItems;
            }
            set
            {
                this._currentInterestedListToPublishItems = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> InterestedListToPublishItems2Save
        {
            get
            {
                return this._interestedListToPublishItems2Save;
            }
            set
            {
                this._interestedListToPublishItems2Save = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> SuppliersInterestedInReplyingList
        {
            get
            {
                return this._suppliersInterestedInReplyingList;
            }
            set
            {
                this._suppliersInterestedInReplyingList = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> SuppliersInterestedInReplyingListAll
        {
            get
            {
                return this._suppliersInterestedInReplyingListAll;
            }
            set
            {
                this._suppliersInterestedInReplyingListAll = value;
            }
        }
        
        /// <summary>
        /// Example: StartIdx 0 and EndIdx 9 with PageNumber 5 are stored as given; nothing checks
        /// that they agree.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<int> InterestedListToPublishStartIdx
        {
            get
            {
                return this._interestedListToPublishStartIdx;
            }
            set
            {
                this._interestedListToPublishStartIdx = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> InterestedListToPublishEndIdx
        {
            get
            {
                return this._interestedListToPublishEndIdx;
            }
            set
            {
                this._interestedListToPublishEndIdx = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<int> InterestedListToPublishPageNumber
        {
            get
            {
                return this._interestedListToPublishPageNumber;
            }
            set
            {
                this._interestedListToPublishPageNumber = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> InRequestEdition
        {
            get
            {
                return this._inRequestEdition;
            }
            set
            {
                this._inRequestEdition = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCanceledRequest
        {
            get
            {
                return this._isCanceledRequest;
            }
            set
            {
                this._isCanceledRequest = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsNegotiationRequest
        {
            get
            {
                return this._isNegotiationRequest;
            }
            set
            {
                this._isNegotiationRequest = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsEAuctionRequest
        {
            get
            {
                return this._isEAuctionRequest;
            }
            set
            {
                this._isEAuctionRequest = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsWaitingForReplies
        {
            get
            {
                return this._isWaitingForReplies;
            }
            set
            {
                this._isWaitingForReplies = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<SelectOptionModelDataContract> NegotiationRoundsList
        {
            get
            {
                return this._negotiationRoundsList;
            }
            set
            {
                this._negotiationRoundsList = value;
            }
        }
        
        /// <summary>
        /// Any int is accepted, including one outside the range of NegotiationRoundsList.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<int> CurrentSelectedRound
        {
            get
            {
                return this._currentSelectedRound;
            }
            set
            {
                this._currentSelectedRound = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string NegotiationRoundLastUniqueIdentifier
        {
            get
            {
                return this._negotiationRoundLastUniqueIdentifier;
            }
            set
            {
                this._negotiationRoundLastUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string CountDownDateHelpText
        {
            get
            {
                return this._countDownDateHelpText;
            }
            set
            {
                this._countDownDateHelpText = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> CountDownDateDefinedInPPI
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
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsNoRepliesCountDownLabelHidden
        {
            get
            {
                return this._isNoRepliesCountDownLabelHidden;
            }
            set
            {
                this._isNoRepliesCountDownLabelHidden = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string PhasesModalTitle
        {
            get
            {
                return this._phasesModalTitle;
            }
            set
            {
                this._phasesModalTitle = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<OpeningPhaseAssessmentStateDataContract> AssessmentState
        {
            get
            {
                return this._assessmentState;
            }
            set
            {
                this._assessmentState = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> AllowReplies
        {
            get
            {
                return this._allowReplies;
            }
            set
            {
                this._allowReplies = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsAwarded
        {
            get
            {
                return this._isAwarded;
            }
            set
            {
                this._isAwarded = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<BusinessEventDataContract> EventsWidgetSource
        {
            get
            {
                return this._eventsWidgetSource;
            }
            set
            {
                this._eventsWidgetSource = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> SuppliersInterestedSource
        {
            get
            {
                return this._suppliersInterestedSource;
            }
            set
            {
                this._suppliersInterestedSource = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> BuyerMessagesWidgetSource
        {
            get
            {
                return this._buyerMessagesWidgetSource;
            }
            set
            {
                this._buyerMessagesWidgetSource = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasAsynchronousDocuments
        {
            get
            {
                return this._hasAsynchronousDocuments;
            }
            set
            {
                this._hasAsynchronousDocuments = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasAssessmentInProcedureInbox
        {
            get
            {
                return this._hasAssessmentInProcedureInbox;
            }
            set
            {
                this._hasAssessmentInProcedureInbox = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsDPSMode
        {
            get
            {
                return this._isDPSMode;
            }
            set
            {
                this._isDPSMode = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> ShowConfirmDialogBeforeAcquisitionStart
        {
            get
            {
                return this._showConfirmDialogBeforeAcquisitionStart;
            }
            set
            {
                this._showConfirmDialogBeforeAcquisitionStart = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> HasOpenProtocol
        {
            get
            {
                return this._hasOpenProtocol;
            }
            set
            {
                this._hasOpenProtocol = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsRequestSimple
        {
            get
            {
                return this._isRequestSimple;
            }
            set
            {
                this._isRequestSimple = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsCreateAmendmentSimpleActionAvailable
        {
            get
            {
                return this._isCreateAmendmentSimpleActionAvailable;
            }
            set
            {
                this._isCreateAmendmentSimpleActionAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> CanAwardSimpleTender
        {
            get
            {
                return this._canAwardSimpleTender;
            }
            set
            {
                this._canAwardSimpleTender = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string AwardReplyIdentifier
        {
            get
            {
                return this._awardReplyIdentifier;
            }
            set
            {
                this._awardReplyIdentifier = value;
            }
        }
        
        /// <summary>
        /// Decimal place count of type int?, unrelated to TotalsDecimalPlaces; neither is applied
        /// inside this class.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Nullable<int> DecimalPlacesSimpleTender
        {
            get
            {
                return this._decimalPlacesSimpleTender;
            }
            set
            {
                this._decimalPlacesSimpleTender = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> IsPublishRepliesListAvailable
        {
            get
            {
                return this._isPublishRepliesListAvailable;
            }
            set
            {
                this._isPublishRepliesListAvailable = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> EnableStateAndReason
        {
            get
            {
                return this._enableStateAndReason;
            }
            set
            {
                this._enableStateAndReason = value;
            }
        }
        
        /// <summary>
        /// Unlike the properties around it this bool can never be null, so WCF always writes a
        /// value and a receiver cannot tell whether it was set.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public bool ListCanBePublic
        {
            get
            {
                return this._listCanBePublic;
            }
            set
            {
                this._listCanBePublic = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Nullable<bool> AllowMultiplesInstances
        {
            get
            {
                return this._allowMultiplesInstances;
            }
            set
            {
                this._allowMultiplesInstances = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not written as a body part; its getter and
        /// setter only read and write the NonSerialized field, which nothing else in the class
        /// uses.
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
