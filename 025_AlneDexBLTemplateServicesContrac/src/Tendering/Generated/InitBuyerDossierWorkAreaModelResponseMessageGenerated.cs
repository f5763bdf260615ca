/*
 * Defines a WCF response message that returns the state of a buyer dossier work area to a caller
 * as one typed message. Each public property is a plain get and set pair over its own private
 * field and is marked as a message body member, so WCF writes each one into the message body under
 * the property's name and fills it back in when the message is read. No member reads or changes
 * another, no setter validates its input, and nothing here requires the properties to be set in
 * any order. The ExtensionData property holds extension data as the IExtensibleDataObject
 * interface requires.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Interests;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Businessunits;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Events;

    /// <summary>
    /// Because the class is a message contract, WCF maps it directly onto the SOAP message. Only
    /// members that carry MessageBodyMember (or a header attribute) become message parts. None of
    /// them sets Name, Namespace or Order, so each element takes the property name exactly as
    /// spelled, and WCF chooses the position. Any body members declared on
    /// ResponseMessageDataContract are carried along with these. Implementing IExtensibleDataObject
    /// is what requires the ExtensionData property at the end of the class.
    /// </summary>
    [MessageContract()]
    public class InitBuyerDossierWorkAreaModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// No field has an initializer and the class declares no constructor. Each member therefore
        /// holds its type's default until a caller assigns it: null for every string and
        /// System.Nullable field, and false for each plain bool. A nullable bool has three states,
        /// with null meaning no value was supplied. The few plain bool fields cannot express that
        /// third state.
        /// </summary>
        private System.Nullable<bool> _hasAccessToManageTeam;

        private System.Nullable<bool> _canChangeTeam;

        private System.Nullable<bool> _showEAuctionWidget;

        private System.Nullable<bool> _shouldCreateScheduleAmendment;

        private CustomListDataContract<SelectedMessageRecipientDataContract> _companiesMessageRecipients;

        private CustomListDataContract<string> _selectedCompaniesMessageRecipients;

        /// <summary>
        /// Wrapping the type in System.Nullable only compiles if AuctionStateDataContract is a
        /// value type, such as a struct or an enum. Null here means no auction state was supplied,
        /// which is distinct from every defined value of that type.
        /// </summary>
        private System.Nullable<AuctionStateDataContract> _auctionState;

        private CustomListDataContract<AuctionStateDataContract> _auctionStates;

        private System.Nullable<long> _auctionRoundNumber;

        private System.Nullable<System.DateTime> _auctionStartDate;

        private System.Nullable<System.DateTime> _auctionExpectedEndDate;

        private string _auctionCurrentRequestUniqueIdentifier;

        private CustomListDataContract<KeyValuePairDataContract> _companiesInterestedMessageRecipientsDocuments;

        private CustomListDataContract<CategoryTypeRefDataDataContract> _categoryTypes;

        private string _companySearchCategoryTypeCode;

        private string _timeZoneCode;

        private CategoryRefDataDataContract _companySearchCategory;

        private CompanySearchWithInterestsQueryParametersDataContract _companiesMessageRecipientsSearchCriteria;

        private CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _companiesMessageRecipientsSearchResult;

        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _generalMessages;

        private CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _companiesInterestedMessageRecipients;

        private System.Nullable<bool> _isSendingInterested;

        /// <summary>
        /// This plain bool, and the others like it further down, is always present in the body.
        /// When the sender never sets it, it reads as false.
        /// </summary>
        private bool _hasDocumentsToSend;

        private CustomListDataContract<BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract> _suppliersSent;

        private CustomListDataContract<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> _suppliersInterestedListDocuments;

        private CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _companiesExternalProposal;

        private CustomListDataContract<string> _selectedCompanyExternalProposal;

        private StepMetaDataDataContract _currentStep;

        private BuyerDossierDataContract _currentDossier;

        private ProcedureProfileInstanceSimpleViewDataContract _currentPPI;

        private CustomListDataContract<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetDataContract> _requestList;

        private CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> _negotiationRequestList;

        private CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> _tasksList;

        private CustomListDataContract<GetBuyerDossierChildrenQueryResultSetDataContract> _relatedDossiersList;

        private CustomListDataContract<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> _suppliersInterestedList;

        private string _selectedRequestUniqueIdentifier;

        private CustomListDataContract<ReplyAnalysisWidgetSearchQueryResultSetDataContract> _replyAnalysisList;

        private CustomListDataContract<ProcedureReplySearchExternalProposalsQueryResultSetDataContract> _externalProposalsList;

        private CustomListDataContract<GetComparativeAnalysisByPPIQueryResultSetDataContract> _comparativeAnalysisList;

        private CustomListDataContract<GetEvaluationSheetsByPPIQueryResultSetDataContract> _evaluationSheetList;

        private CustomListDataContract<GetAwardsByPPIQueryResultSetDataContract> _awardList;

        private CustomListDataContract<GetAmendmentsByPPIQueryResultSetDataContract> _amendmentsList;

        private CustomListDataContract<InboxEnvelopeWidgetSearchQueryResultSetDataContract> _envelopesList;

        private CustomListDataContract<string> _selectedDocsIds;

        private CustomListDataContract<OpeningPhaseSimpleViewDataContract> _inboxItems;

        private string _inboxUniqueIdentifier;

        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _clarifications;

        private System.Nullable<System.DateTime> _clarificationsDueDate;

        private CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> _errorsAndOmissions;

        private CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> _receipts;

        private System.Nullable<long> _activeRequestClarificationsMessageBoxId;

        private System.Nullable<long> _activeRequestErrorsAndOmissionsMessageBoxId;

        private System.Nullable<bool> _isCreateRequestActionAvailable;

        private System.Nullable<bool> _isCopyRequestActionAvailable;

        private System.Nullable<bool> _isCreateNegotiationRequestActionAvailable;

        private System.Nullable<bool> _isCreateAuctionRequestActionAvailable;

        private System.Nullable<bool> _isCreateAmendmentActionAvailable;

        private System.Nullable<bool> _isCreateComparativeMapActionAvailable;

        private System.Nullable<bool> _isCreateEvaluationSheetActionAvailable;

        private System.Nullable<bool> _isCreateExternalProposalActionAvailable;

        private System.Nullable<bool> _isCreateExternalProposalWidgetAvailable;

        private System.Nullable<bool> _isCreateAwardActionAvailable;

        private System.Nullable<bool> _isRedirectToCreateClarificationsActionAvailable;

        private System.Nullable<bool> _isCreateClarificationAvailable;

        private System.Nullable<bool> _isChangeProcedureTeamAvailable;

        private bool _isFinishProcedureDraftPhaseAvailable;

        private bool _isFinishRequestAvailable;

        private System.Nullable<bool> _allowNegotiationRequests;

        private System.Nullable<bool> _allowAuctions;

        private System.Nullable<bool> _allowAuctionInfo;

        private System.Nullable<int> _companiesToInviteStartIndex;

        private System.Nullable<int> _companiesToInviteEndIndex;

        private System.Nullable<int> _companiesToInvitePageNumber;

        private CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> _avaiableTeams;

        private System.Nullable<long> _newProcTeamId;

        private CustomListDataContract<DocumentSimpleViewDataContract> _documentsList;

        private CustomListDataContract<LocationDataContract> _additionalLocationsList;

        private string _taskApprovalModelKey;

        private System.Nullable<bool> _hasEvaluationModel;

        private CustomListDataContract<BusinessEventDataContract> _events;

        private CustomListDataContract<BusinessEventDataContract> _eventsGrid;

        private WallDetailsDataContract _currentDetails;

        private CustomListDataContract<WallFiltersDataContract> _wallFilters;

        /// <summary>
        /// As with the auction state, System.Nullable forces WallFiltersDataContract to be a value
        /// type. The same holds for WallOrderFiltersDataContract and
        /// OpeningPhaseAssessmentStateDataContract below.
        /// </summary>
        private System.Nullable<WallFiltersDataContract> _selectedFilter;

        private CustomListDataContract<WallOrderFiltersDataContract> _wallOrderFilters;

        private System.Nullable<WallOrderFiltersDataContract> _selectedOrderFilter;

        private System.Nullable<bool> _showTeamAlert;

        private System.Nullable<bool> _usingTeams;

        private CustomListDataContract<string> _companyUserCodes;

        private CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> _bUs;

        private CustomListDataContract<UsersGroupDataContract> _avaiableUsersGroups;

        private System.Nullable<bool> _createTeamAutomatically;

        private string _disclaimerBiddersList;

        private bool _biddersListIsPublic;

        private string _disclaimerBiddersProposalsList;

        private bool _biddersProposalsListIsPublic;

        private string _filterClarificationsUniqueIdentifier;

        private string _filterErrorsAndOmissionsUniqueIdentifier;

        private string _requestReferenceToCopy;

        private string _replyUIdBeingCreated;

        private System.Nullable<bool> _hasReplyCreationFinished;

        private string _requestUIdBeingCloned;

        private System.Nullable<bool> _hasRequestCloningFinished;

        private string _requestProfileDocUniqueName;

        private string _contractWidgetCurrentRequest;

        private CustomListDataContract<ProcedureRequestStateInfoDataContract> _contractWidgetRequests;

        private CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> _contractWidgetContracts;

        private System.Nullable<bool> _isOpeningPhase;

        private System.Nullable<bool> _isExternalProposal;

        private System.Nullable<bool> _isFenlalioConnect;

        private bool _publishInterestedListAvailable;

        private ProcedureInterestedListToPublishDataContract _currentInterestedListToPublish;

        private CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _currentInterestedListToPublishItems;

        private CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _interestedListToPublishItems2Save;

        private string _supplierBusinessCardName;

        private System.Nullable<int> _interestedListToPublishStartIdx;

        private System.Nullable<int> _interestedListToPublishEndIdx;

        private System.Nullable<int> _interestedListToPublishPageNumber;

        private CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> _suppliersInterestedInReplyingList;

        private System.Nullable<bool> _showNewMessageButton;

        private System.Nullable<bool> _deadlineToMakeAmendmetsIsLowerThanToday;
        
        private System.Nullable<bool> _isEditionPhase;
        
        private System.Nullable<bool> _externalProposalSubmited;
        
        private System.Nullable<OpeningPhaseAssessmentStateDataContract> _assessmentState;
        
        private bool _saveBuyerDossierAvailable;
        
        private string _pPCDefaultLanguage;

        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour the attribute, such as the
        /// binary formatter. It has no bearing on the message body members, which WCF reaches
        /// through their properties.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject m_extensionDataField;
        
        /// <summary>
        /// This is nullable, so a consumer should read null as "not provided" rather than as false.
        /// Reading .Value while it is null throws InvalidOperationException, while
        /// GetValueOrDefault() returns false.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> HasAccessToManageTeam {
            get {
                return this._hasAccessToManageTeam;
            }
            set {
                this._hasAccessToManageTeam = value;
            }
        }

        /// <summary>
        /// This flag is stored on its own, apart from HasAccessToManageTeam and
        /// IsChangeProcedureTeamAvailable. No member derives one of these flags from another, so
        /// keeping them consistent is up to whoever fills the response; for example, CanChangeTeam
        /// may be true while HasAccessToManageTeam is false or null.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> CanChangeTeam {
            get {
                return this._canChangeTeam;
            }
            set {
                this._canChangeTeam = value;
            }
        }

        /// <summary>
        /// This flag is independent of AllowAuctions and AllowAuctionInfo. The class does not
        /// require the widget flag to be false when auctions are not allowed, so a consumer that
        /// depends on that relationship has to check the flags itself.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> ShowEAuctionWidget {
            get {
                return this._showEAuctionWidget;
            }
            set {
                this._showEAuctionWidget = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> ShouldCreateScheduleAmendment {
            get {
                return this._shouldCreateScheduleAmendment;
            }
            set {
                this._shouldCreateScheduleAmendment = value;
            }
        }

        /// <summary>
        /// This list holds recipient objects, while SelectedCompaniesMessageRecipients holds plain
        /// strings. The class does not tie the two together: a selected string need not match any
        /// entry here, and either list can be null while the other is filled.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<SelectedMessageRecipientDataContract> CompaniesMessageRecipients {
            get {
                return this._companiesMessageRecipients;
            }
            set {
                this._companiesMessageRecipients = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedCompaniesMessageRecipients {
            get {
                return this._selectedCompaniesMessageRecipients;
            }
            set {
                this._selectedCompaniesMessageRecipients = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<AuctionStateDataContract> AuctionState {
            get {
                return this._auctionState;
            }
            set {
                this._auctionState = value;
            }
        }

        /// <summary>
        /// This list has the same element type as AuctionState. The setters do not check that the
        /// single AuctionState value appears in this list, and AuctionState may be null while the
        /// list is filled.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AuctionStateDataContract> AuctionStates {
            get {
                return this._auctionStates;
            }
            set {
                this._auctionStates = value;
            }
        }

        /// <summary>
        /// The round number has no range check, so zero or negative values are stored as given.
        /// Only null signals that no round number was supplied.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<long> AuctionRoundNumber {
            get {
                return this._auctionRoundNumber;
            }
            set {
                this._auctionRoundNumber = value;
            }
        }

        /// <summary>
        /// The start date is stored exactly as assigned, with no conversion of DateTime.Kind.
        /// TimeZoneCode is a separate string and nothing here applies it to this date or to
        /// AuctionExpectedEndDate.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> AuctionStartDate {
            get {
                return this._auctionStartDate;
            }
            set {
                this._auctionStartDate = value;
            }
        }

        /// <summary>
        /// Nothing checks that this end date falls after AuctionStartDate. For example, a start of
        /// 10:00 and an expected end of 09:00 on the same day are both kept unchanged. Either date
        /// can be null on its own.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> AuctionExpectedEndDate {
            get {
                return this._auctionExpectedEndDate;
            }
            set {
                this._auctionExpectedEndDate = value;
            }
        }

        /// <summary>
        /// This is a free string. Nothing here compares it with SelectedRequestUniqueIdentifier or
        /// with the entries in RequestList, so it can name a request the response does not
        /// otherwise contain.
        /// </summary>
        [MessageBodyMember()]
        public string AuctionCurrentRequestUniqueIdentifier {
            get {
                return this._auctionCurrentRequestUniqueIdentifier;
            }
            set {
                this._auctionCurrentRequestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// The class does not say which side of each key-value pair holds which item. Consumers
        /// need to agree on that with the sender.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<KeyValuePairDataContract> CompaniesInterestedMessageRecipientsDocuments {
            get {
                return this._companiesInterestedMessageRecipientsDocuments;
            }
            set {
                this._companiesInterestedMessageRecipientsDocuments = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<CategoryTypeRefDataDataContract> CategoryTypes {
            get {
                return this._categoryTypes;
            }
            set {
                this._categoryTypes = value;
            }
        }

        /// <summary>
        /// This code is a separate string from the CategoryTypes list, and no lookup links them. A
        /// code that matches no entry in CategoryTypes is stored without complaint, and so is null.
        /// </summary>
        [MessageBodyMember()]
        public string CompanySearchCategoryTypeCode {
            get {
                return this._companySearchCategoryTypeCode;
            }
            set {
                this._companySearchCategoryTypeCode = value;
            }
        }

        [MessageBodyMember()]
        public string TimeZoneCode {
            get {
                return this._timeZoneCode;
            }
            set {
                this._timeZoneCode = value;
            }
        }

        [MessageBodyMember()]
        public CategoryRefDataDataContract CompanySearchCategory {
            get {
                return this._companySearchCategory;
            }
            set {
                this._companySearchCategory = value;
            }
        }

        /// <summary>
        /// The search criteria and the matching result list,
        /// CompaniesMessageRecipientsSearchResult, travel together in the same response. Nothing
        /// here runs or reruns the search, so if either member is changed after being filled, the
        /// two can stop matching.
        /// </summary>
        [MessageBodyMember()]
        public CompanySearchWithInterestsQueryParametersDataContract CompaniesMessageRecipientsSearchCriteria {
            get {
                return this._companiesMessageRecipientsSearchCriteria;
            }
            set {
                this._companiesMessageRecipientsSearchCriteria = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> CompaniesMessageRecipientsSearchResult {
            get {
                return this._companiesMessageRecipientsSearchResult;
            }
            set {
                this._companiesMessageRecipientsSearchResult = value;
            }
        }

        /// <summary>
        /// GeneralMessages, Clarifications and ErrorsAndOmissions share one element type. The
        /// compiler therefore cannot catch a list assigned to the wrong property, and on the wire
        /// only the element name tells them apart.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> GeneralMessages {
            get {
                return this._generalMessages;
            }
            set {
                this._generalMessages = value;
            }
        }

        /// <summary>
        /// This list shares its element type with CompaniesMessageRecipientsSearchResult and
        /// CompaniesExternalProposal. Each of the three is filled separately, so a company can
        /// appear in any number of them.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> CompaniesInterestedMessageRecipients {
            get {
                return this._companiesInterestedMessageRecipients;
            }
            set {
                this._companiesInterestedMessageRecipients = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsSendingInterested {
            get {
                return this._isSendingInterested;
            }
            set {
                this._isSendingInterested = value;
            }
        }

        /// <summary>
        /// Unlike most of the flags, this one is a plain bool. A receiver cannot tell "not
        /// computed" from "no documents", because both read as false.
        /// </summary>
        [MessageBodyMember()]
        public bool HasDocumentsToSend {
            get {
                return this._hasDocumentsToSend;
            }
            set {
                this._hasDocumentsToSend = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<BuyerDossierGetDocumentsSentRecipientQueryResultSetDataContract> SuppliersSent {
            get {
                return this._suppliersSent;
            }
            set {
                this._suppliersSent = value;
            }
        }

        /// <summary>
        /// This list has the same element type as SuppliersInterestedList but is a separate member.
        /// Filling one does not fill the other.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> SuppliersInterestedListDocuments {
            get {
                return this._suppliersInterestedListDocuments;
            }
            set {
                this._suppliersInterestedListDocuments = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> CompaniesExternalProposal {
            get {
                return this._companiesExternalProposal;
            }
            set {
                this._companiesExternalProposal = value;
            }
        }

        /// <summary>
        /// Although the name is singular, this is a list of strings, so it can carry zero, one or
        /// many selections. Nothing checks the strings against CompaniesExternalProposal.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedCompanyExternalProposal {
            get {
                return this._selectedCompanyExternalProposal;
            }
            set {
                this._selectedCompanyExternalProposal = value;
            }
        }

        [MessageBodyMember()]
        public StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }

        /// <summary>
        /// CurrentDossier, CurrentStep and CurrentPPI are single objects, each set on its own. No
        /// member checks that they belong to each other, and any of them can be null while the
        /// lists that depend on them are filled.
        /// </summary>
        [MessageBodyMember()]
        public BuyerDossierDataContract CurrentDossier {
            get {
                return this._currentDossier;
            }
            set {
                this._currentDossier = value;
            }
        }

        [MessageBodyMember()]
        public ProcedureProfileInstanceSimpleViewDataContract CurrentPPI {
            get {
                return this._currentPPI;
            }
            set {
                this._currentPPI = value;
            }
        }

        /// <summary>
        /// Nothing keeps SelectedRequestUniqueIdentifier pointing at an entry of this list. An
        /// empty list together with a non-null selection is accepted.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetDataContract> RequestList {
            get {
                return this._requestList;
            }
            set {
                this._requestList = value;
            }
        }

        /// <summary>
        /// This list of negotiation requests is kept apart from RequestList, so a consumer that
        /// wants every request has to read both.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetNegotiationRequestsByPPIQueryResultSetDataContract> NegotiationRequestList {
            get {
                return this._negotiationRequestList;
            }
            set {
                this._negotiationRequestList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetUserTaskByObjectKeyQueryResultSetDataContract> TasksList {
            get {
                return this._tasksList;
            }
            set {
                this._tasksList = value;
            }
        }

        /// <summary>
        /// The related dossiers are carried as query result rows, not as BuyerDossierDataContract
        /// objects. They are therefore a different shape from CurrentDossier.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetBuyerDossierChildrenQueryResultSetDataContract> RelatedDossiersList {
            get {
                return this._relatedDossiersList;
            }
            set {
                this._relatedDossiersList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract> SuppliersInterestedList {
            get {
                return this._suppliersInterestedList;
            }
            set {
                this._suppliersInterestedList = value;
            }
        }

        [MessageBodyMember()]
        public string SelectedRequestUniqueIdentifier {
            get {
                return this._selectedRequestUniqueIdentifier;
            }
            set {
                this._selectedRequestUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// ReplyAnalysisList, ExternalProposalsList and the lists that follow are each filled on
        /// their own. The class does not require the request they describe to match
        /// SelectedRequestUniqueIdentifier.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ReplyAnalysisWidgetSearchQueryResultSetDataContract> ReplyAnalysisList {
            get {
                return this._replyAnalysisList;
            }
            set {
                this._replyAnalysisList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<ProcedureReplySearchExternalProposalsQueryResultSetDataContract> ExternalProposalsList {
            get {
                return this._externalProposalsList;
            }
            set {
                this._externalProposalsList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetComparativeAnalysisByPPIQueryResultSetDataContract> ComparativeAnalysisList {
            get {
                return this._comparativeAnalysisList;
            }
            set {
                this._comparativeAnalysisList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetEvaluationSheetsByPPIQueryResultSetDataContract> EvaluationSheetList {
            get {
                return this._evaluationSheetList;
            }
            set {
                this._evaluationSheetList = value;
            }
        }

        /// <summary>
        /// AwardList and AmendmentsList are independent of the IsCreateAwardActionAvailable and
        /// IsCreateAmendmentActionAvailable flags. A non-empty list says nothing about whether the
        /// matching action is offered.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetAwardsByPPIQueryResultSetDataContract> AwardList {
            get {
                return this._awardList;
            }
            set {
                this._awardList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetAmendmentsByPPIQueryResultSetDataContract> AmendmentsList {
            get {
                return this._amendmentsList;
            }
            set {
                this._amendmentsList = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<InboxEnvelopeWidgetSearchQueryResultSetDataContract> EnvelopesList {
            get {
                return this._envelopesList;
            }
            set {
                this._envelopesList = value;
            }
        }

        /// <summary>
        /// These strings are not checked against DocumentsList or EnvelopesList, and duplicate or
        /// unknown ids pass through unchanged.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> SelectedDocsIds {
            get {
                return this._selectedDocsIds;
            }
            set {
                this._selectedDocsIds = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<OpeningPhaseSimpleViewDataContract> InboxItems {
            get {
                return this._inboxItems;
            }
            set {
                this._inboxItems = value;
            }
        }

        /// <summary>
        /// This identifier is a separate string from InboxItems, and no member checks that it names
        /// one of those items.
        /// </summary>
        [MessageBodyMember()]
        public string InboxUniqueIdentifier {
            get {
                return this._inboxUniqueIdentifier;
            }
            set {
                this._inboxUniqueIdentifier = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> Clarifications {
            get {
                return this._clarifications;
            }
            set {
                this._clarifications = value;
            }
        }

        /// <summary>
        /// This date is not compared with the current time or with any other date in the response.
        /// A date already in the past is stored and sent as is.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<System.DateTime> ClarificationsDueDate {
            get {
                return this._clarificationsDueDate;
            }
            set {
                this._clarificationsDueDate = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<GetMessagesByMessageBoxAddressQueryResultSetDataContract> ErrorsAndOmissions {
            get {
                return this._errorsAndOmissions;
            }
            set {
                this._errorsAndOmissions = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<BuyerReceiptSearchQueryResultSetDataContract> Receipts {
            get {
                return this._receipts;
            }
            set {
                this._receipts = value;
            }
        }

        /// <summary>
        /// This is a nullable long, so null means no message box was given, which is distinct from
        /// an id of 0. The clarifications and errors-and-omissions box ids are stored separately
        /// and can hold the same number.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<long> ActiveRequestClarificationsMessageBoxId {
            get {
                return this._activeRequestClarificationsMessageBoxId;
            }
            set {
                this._activeRequestClarificationsMessageBoxId = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<long> ActiveRequestErrorsAndOmissionsMessageBoxId {
            get {
                return this._activeRequestErrorsAndOmissionsMessageBoxId;
            }
            set {
                this._activeRequestErrorsAndOmissionsMessageBoxId = value;
            }
        }

        /// <summary>
        /// This starts a run of nullable availability flags that ends at
        /// IsChangeProcedureTeamAvailable. Each flag is set on its own and none constrains another,
        /// so any mix of true, false and null can be sent.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateRequestActionAvailable {
            get {
                return this._isCreateRequestActionAvailable;
            }
            set {
                this._isCreateRequestActionAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsCopyRequestActionAvailable {
            get {
                return this._isCopyRequestActionAvailable;
            }
            set {
                this._isCopyRequestActionAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateNegotiationRequestActionAvailable {
            get {
                return this._isCreateNegotiationRequestActionAvailable;
            }
            set {
                this._isCreateNegotiationRequestActionAvailable = value;
            }
        }

        /// <summary>
        /// This flag is stored separately from AllowAuctions and ShowEAuctionWidget. It can be true
        /// while AllowAuctions is false or null, and nothing here rejects that.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateAuctionRequestActionAvailable {
            get {
                return this._isCreateAuctionRequestActionAvailable;
            }
            set {
                this._isCreateAuctionRequestActionAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateAmendmentActionAvailable {
            get {
                return this._isCreateAmendmentActionAvailable;
            }
            set {
                this._isCreateAmendmentActionAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateComparativeMapActionAvailable {
            get {
                return this._isCreateComparativeMapActionAvailable;
            }
            set {
                this._isCreateComparativeMapActionAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateEvaluationSheetActionAvailable {
            get {
                return this._isCreateEvaluationSheetActionAvailable;
            }
            set {
                this._isCreateEvaluationSheetActionAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateExternalProposalActionAvailable {
            get {
                return this._isCreateExternalProposalActionAvailable;
            }
            set {
                this._isCreateExternalProposalActionAvailable = value;
            }
        }

        /// <summary>
        /// The widget flag and IsCreateExternalProposalActionAvailable are separate values and can
        /// disagree. For example, the action can be true while the widget is null.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateExternalProposalWidgetAvailable {
            get {
                return this._isCreateExternalProposalWidgetAvailable;
            }
            set {
                this._isCreateExternalProposalWidgetAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateAwardActionAvailable {
            get {
                return this._isCreateAwardActionAvailable;
            }
            set {
                this._isCreateAwardActionAvailable = value;
            }
        }

        /// <summary>
        /// This redirect flag and IsCreateClarificationAvailable are independent, and they sit
        /// apart from ShowNewMessageButton further down.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsRedirectToCreateClarificationsActionAvailable {
            get {
                return this._isRedirectToCreateClarificationsActionAvailable;
            }
            set {
                this._isRedirectToCreateClarificationsActionAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsCreateClarificationAvailable {
            get {
                return this._isCreateClarificationAvailable;
            }
            set {
                this._isCreateClarificationAvailable = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> IsChangeProcedureTeamAvailable {
            get {
                return this._isChangeProcedureTeamAvailable;
            }
            set {
                this._isChangeProcedureTeamAvailable = value;
            }
        }

        /// <summary>
        /// This is a plain bool, as is IsFinishRequestAvailable below. Each reads false unless the
        /// sender sets it, unlike the nullable action flags above.
        /// </summary>
        [MessageBodyMember()]
        public bool IsFinishProcedureDraftPhaseAvailable {
            get {
                return this._isFinishProcedureDraftPhaseAvailable;
            }
            set {
                this._isFinishProcedureDraftPhaseAvailable = value;
            }
        }

        [MessageBodyMember()]
        public bool IsFinishRequestAvailable {
            get {
                return this._isFinishRequestAvailable;
            }
            set {
                this._isFinishRequestAvailable = value;
            }
        }

        /// <summary>
        /// AllowNegotiationRequests is a separate value from
        /// IsCreateNegotiationRequestActionAvailable, so allowing negotiation requests does not
        /// make the create action available here, or the reverse.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> AllowNegotiationRequests {
            get {
                return this._allowNegotiationRequests;
            }
            set {
                this._allowNegotiationRequests = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> AllowAuctions {
            get {
                return this._allowAuctions;
            }
            set {
                this._allowAuctions = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> AllowAuctionInfo {
            get {
                return this._allowAuctionInfo;
            }
            set {
                this._allowAuctionInfo = value;
            }
        }

        /// <summary>
        /// The start index, end index and page number are three separate nullable ints with no
        /// validation. An end below the start, negative values, or a page number that does not
        /// match the indices are all stored as given; for example, start 20, end 10 and page 0 are
        /// accepted unchanged. Any one of them can be null while the others are set.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> CompaniesToInviteStartIndex {
            get {
                return this._companiesToInviteStartIndex;
            }
            set {
                this._companiesToInviteStartIndex = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<int> CompaniesToInviteEndIndex {
            get {
                return this._companiesToInviteEndIndex;
            }
            set {
                this._companiesToInviteEndIndex = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<int> CompaniesToInvitePageNumber {
            get {
                return this._companiesToInvitePageNumber;
            }
            set {
                this._companiesToInvitePageNumber = value;
            }
        }

        /// <summary>
        /// NewProcTeamId is not checked against the ids in this list, and the list can be null or
        /// empty while a team id is set.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> AvaiableTeams {
            get {
                return this._avaiableTeams;
            }
            set {
                this._avaiableTeams = value;
            }
        }

        /// <summary>
        /// This is a nullable long, so null means no team was chosen, which is distinct from an id
        /// of 0.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<long> NewProcTeamId {
            get {
                return this._newProcTeamId;
            }
            set {
                this._newProcTeamId = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<DocumentSimpleViewDataContract> DocumentsList {
            get {
                return this._documentsList;
            }
            set {
                this._documentsList = value;
            }
        }

        /// <summary>
        /// These are extra locations only. Any main location would have to travel on another
        /// member, since this list holds nothing else.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<LocationDataContract> AdditionalLocationsList {
            get {
                return this._additionalLocationsList;
            }
            set {
                this._additionalLocationsList = value;
            }
        }

        [MessageBodyMember()]
        public string TaskApprovalModelKey {
            get {
                return this._taskApprovalModelKey;
            }
            set {
                this._taskApprovalModelKey = value;
            }
        }

        /// <summary>
        /// This flag is separate from IsCreateEvaluationSheetActionAvailable and
        /// EvaluationSheetList. None of them is derived from another here.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> HasEvaluationModel {
            get {
                return this._hasEvaluationModel;
            }
            set {
                this._hasEvaluationModel = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<BusinessEventDataContract> Events {
            get {
                return this._events;
            }
            set {
                this._events = value;
            }
        }

        /// <summary>
        /// EventsGrid has the same element type as Events. Filling one does not fill the other, and
        /// the same event can appear in both.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<BusinessEventDataContract> EventsGrid {
            get {
                return this._eventsGrid;
            }
            set {
                this._eventsGrid = value;
            }
        }

        [MessageBodyMember()]
        public WallDetailsDataContract CurrentDetails {
            get {
                return this._currentDetails;
            }
            set {
                this._currentDetails = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<WallFiltersDataContract> WallFilters {
            get {
                return this._wallFilters;
            }
            set {
                this._wallFilters = value;
            }
        }

        /// <summary>
        /// The selected filter is not checked against the WallFilters list. A value missing from
        /// the list, or null, is stored as is.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<WallFiltersDataContract> SelectedFilter {
            get {
                return this._selectedFilter;
            }
            set {
                this._selectedFilter = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<WallOrderFiltersDataContract> WallOrderFilters {
            get {
                return this._wallOrderFilters;
            }
            set {
                this._wallOrderFilters = value;
            }
        }

        /// <summary>
        /// The selected order filter follows the same rule: it is not checked against
        /// WallOrderFilters.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<WallOrderFiltersDataContract> SelectedOrderFilter {
            get {
                return this._selectedOrderFilter;
            }
            set {
                this._selectedOrderFilter = value;
            }
        }

        [MessageBodyMember()]
        public System.Nullable<bool> ShowTeamAlert {
            get {
                return this._showTeamAlert;
            }
            set {
                this._showTeamAlert = value;
            }
        }

        /// <summary>
        /// UsingTeams, ShowTeamAlert and CreateTeamAutomatically are stored separately. For
        /// example, CreateTeamAutomatically can be true while UsingTeams is false.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> UsingTeams {
            get {
                return this._usingTeams;
            }
            set {
                this._usingTeams = value;
            }
        }

        [MessageBodyMember()]
        public CustomListDataContract<string> CompanyUserCodes {
            get {
                return this._companyUserCodes;
            }
            set {
                this._companyUserCodes = value;
            }
        }

        /// <summary>
        /// The element name on the wire is exactly BUs, because no Name override is given. Renaming
        /// this property, or any other body member, changes the message that existing callers must
        /// read.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> BUs {
            get {
                return this._bUs;
            }
            set {
                this._bUs = value;
            }
        }
        
        /// <summary>
        /// The user groups list and AvaiableTeams are filled independently, and nothing here links
        /// a group to a team.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<UsersGroupDataContract> AvaiableUsersGroups {
            get {
                return this._avaiableUsersGroups;
            }
            set {
                this._avaiableUsersGroups = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> CreateTeamAutomatically {
            get {
                return this._createTeamAutomatically;
            }
            set {
                this._createTeamAutomatically = value;
            }
        }
        
        /// <summary>
        /// The disclaimer text does not depend on BiddersListIsPublic. A disclaimer can be present
        /// while the flag is false.
        /// </summary>
        [MessageBodyMember()]
        public string DisclaimerBiddersList {
            get {
                return this._disclaimerBiddersList;
            }
            set {
                this._disclaimerBiddersList = value;
            }
        }
        
        /// <summary>
        /// This is a plain bool, so it is false unless the sender sets it, even when
        /// DisclaimerBiddersList holds text.
        /// </summary>
        [MessageBodyMember()]
        public bool BiddersListIsPublic {
            get {
                return this._biddersListIsPublic;
            }
            set {
                this._biddersListIsPublic = value;
            }
        }
        
        /// <summary>
        /// The proposals-list disclaimer and BiddersProposalsListIsPublic follow the same pattern
        /// as the bidders list pair above. They are stored independently, and the flag defaults to
        /// false.
        /// </summary>
        [MessageBodyMember()]
        public string DisclaimerBiddersProposalsList {
            get {
                return this._disclaimerBiddersProposalsList;
            }
            set {
                this._disclaimerBiddersProposalsList = value;
            }
        }
        
        [MessageBodyMember()]
        public bool BiddersProposalsListIsPublic {
            get {
                return this._biddersProposalsListIsPublic;
            }
            set {
                this._biddersProposalsListIsPublic = value;
            }
        }
        
        /// <summary>
        /// This filter is a string carried next to the Clarifications list. The class does not
        /// apply it, so the list holds whatever entries the sender placed there.
        /// </summary>
        [MessageBodyMember()]
        public string FilterClarificationsUniqueIdentifier {
            get {
                return this._filterClarificationsUniqueIdentifier;
            }
            set {
                this._filterClarificationsUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Like the clarifications filter, this string is not applied to ErrorsAndOmissions here.
        /// </summary>
        [MessageBodyMember()]
        public string FilterErrorsAndOmissionsUniqueIdentifier {
            get {
                return this._filterErrorsAndOmissionsUniqueIdentifier;
            }
            set {
                this._filterErrorsAndOmissionsUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string RequestReferenceToCopy {
            get {
                return this._requestReferenceToCopy;
            }
            set {
                this._requestReferenceToCopy = value;
            }
        }
        
        /// <summary>
        /// The identifier and HasReplyCreationFinished travel as a pair but are set separately. The
        /// flag can be true while the identifier is null, and a null flag means no status was
        /// given.
        /// </summary>
        [MessageBodyMember()]
        public string ReplyUIdBeingCreated {
            get {
                return this._replyUIdBeingCreated;
            }
            set {
                this._replyUIdBeingCreated = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasReplyCreationFinished {
            get {
                return this._hasReplyCreationFinished;
            }
            set {
                this._hasReplyCreationFinished = value;
            }
        }
        
        /// <summary>
        /// The clone identifier and HasRequestCloningFinished follow the same rule. Nothing here
        /// ties the cloned request to RequestReferenceToCopy.
        /// </summary>
        [MessageBodyMember()]
        public string RequestUIdBeingCloned {
            get {
                return this._requestUIdBeingCloned;
            }
            set {
                this._requestUIdBeingCloned = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> HasRequestCloningFinished {
            get {
                return this._hasRequestCloningFinished;
            }
            set {
                this._hasRequestCloningFinished = value;
            }
        }
        
        [MessageBodyMember()]
        public string RequestProfileDocUniqueName {
            get {
                return this._requestProfileDocUniqueName;
            }
            set {
                this._requestProfileDocUniqueName = value;
            }
        }
        
        /// <summary>
        /// This string is not checked against the ContractWidgetRequests list, which carries
        /// request state objects rather than identifiers.
        /// </summary>
        [MessageBodyMember()]
        public string ContractWidgetCurrentRequest {
            get {
                return this._contractWidgetCurrentRequest;
            }
            set {
                this._contractWidgetCurrentRequest = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<ProcedureRequestStateInfoDataContract> ContractWidgetRequests {
            get {
                return this._contractWidgetRequests;
            }
            set {
                this._contractWidgetRequests = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<ProcurementContractBuyerDossierWidgetQueryResultSetDataContract> ContractWidgetContracts {
            get {
                return this._contractWidgetContracts;
            }
            set {
                this._contractWidgetContracts = value;
            }
        }
        
        /// <summary>
        /// IsOpeningPhase and IsEditionPhase are independent nullable flags. Nothing prevents both
        /// from being true, or both from being null.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> IsOpeningPhase {
            get {
                return this._isOpeningPhase;
            }
            set {
                this._isOpeningPhase = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsExternalProposal {
            get {
                return this._isExternalProposal;
            }
            set {
                this._isExternalProposal = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsFenlalioConnect {
            get {
                return this._isFenlalioConnect;
            }
            set {
                this._isFenlalioConnect = value;
            }
        }
        
        /// <summary>
        /// This is a plain bool that reads false when unset. It is stored apart from
        /// CurrentInterestedListToPublish, which can be filled while this flag is false.
        /// </summary>
        [MessageBodyMember()]
        public bool PublishInterestedListAvailable {
            get {
                return this._publishInterestedListAvailable;
            }
            set {
                this._publishInterestedListAvailable = value;
            }
        }
        
        [MessageBodyMember()]
        public ProcedureInterestedListToPublishDataContract CurrentInterestedListToPublish {
            get {
                return this._currentInterestedListToPublish;
            }
            set {
                this._currentInterestedListToPublish = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> CurrentInterestedListToPublishItems {
            get {
                return this._currentInterestedListToPublishItems;
            }
            set {
                this._currentInterestedListToPublishItems = value;
            }
        }
        
        /// <summary>
        /// This list shares its element type with CurrentInterestedListToPublishItems and
        /// SuppliersInterestedInReplyingList. The class keeps all three as separate lists and never
        /// copies between them.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> InterestedListToPublishItems2Save {
            get {
                return this._interestedListToPublishItems2Save;
            }
            set {
                this._interestedListToPublishItems2Save = value;
            }
        }
        
        [MessageBodyMember()]
        public string SupplierBusinessCardName {
            get {
                return this._supplierBusinessCardName;
            }
            set {
                this._supplierBusinessCardName = value;
            }
        }
        
        /// <summary>
        /// The interested-list paging values have no validation, like the companies-to-invite trio.
        /// For example, start 5, end 2 and page 3 pass through unchanged.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<int> InterestedListToPublishStartIdx {
            get {
                return this._interestedListToPublishStartIdx;
            }
            set {
                this._interestedListToPublishStartIdx = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> InterestedListToPublishEndIdx {
            get {
                return this._interestedListToPublishEndIdx;
            }
            set {
                this._interestedListToPublishEndIdx = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> InterestedListToPublishPageNumber {
            get {
                return this._interestedListToPublishPageNumber;
            }
            set {
                this._interestedListToPublishPageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> SuppliersInterestedInReplyingList {
            get {
                return this._suppliersInterestedInReplyingList;
            }
            set {
                this._suppliersInterestedInReplyingList = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ShowNewMessageButton {
            get {
                return this._showNewMessageButton;
            }
            set {
                this._showNewMessageButton = value;
            }
        }
        
        /// <summary>
        /// The comparison with today is not made here. The value is whatever the sender computed,
        /// and it stays fixed afterwards, so a response kept past midnight can carry an outdated
        /// answer.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> DeadlineToMakeAmendmetsIsLowerThanToday {
            get {
                return this._deadlineToMakeAmendmetsIsLowerThanToday;
            }
            set {
                this._deadlineToMakeAmendmetsIsLowerThanToday = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsEditionPhase {
            get {
                return this._isEditionPhase;
            }
            set {
                this._isEditionPhase = value;
            }
        }
        
        /// <summary>
        /// This flag is independent of IsExternalProposal and ExternalProposalsList. None of them
        /// is derived from the others.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> ExternalProposalSubmited {
            get {
                return this._externalProposalSubmited;
            }
            set {
                this._externalProposalSubmited = value;
            }
        }
        
        /// <summary>
        /// This must be a value type for System.Nullable to apply, and null means no assessment
        /// state was supplied.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<OpeningPhaseAssessmentStateDataContract> AssessmentState {
            get {
                return this._assessmentState;
            }
            set {
                this._assessmentState = value;
            }
        }
        
        /// <summary>
        /// This is a plain bool, so it reads false, meaning "not available", whenever the sender
        /// leaves it unset.
        /// </summary>
        [MessageBodyMember()]
        public bool SaveBuyerDossierAvailable {
            get {
                return this._saveBuyerDossierAvailable;
            }
            set {
                this._saveBuyerDossierAvailable = value;
            }
        }
        
        /// <summary>
        /// The language is a free string with no format check, and it is null when unset.
        /// </summary>
        [MessageBodyMember()]
        public string PPCDefaultLanguage {
            get {
                return this._pPCDefaultLanguage;
            }
            set {
                this._pPCDefaultLanguage = value;
            }
        }

        /// <summary>
        /// IExtensibleDataObject requires this member. Unlike the other properties, it is not
        /// marked as a message body member, so it is not one of this message's body parts, and its
        /// backing field is excluded from formatters that honour NonSerialized.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return this.m_extensionDataField;
            }
            set {
                this.m_extensionDataField = value;
            }
        }
    }
}
