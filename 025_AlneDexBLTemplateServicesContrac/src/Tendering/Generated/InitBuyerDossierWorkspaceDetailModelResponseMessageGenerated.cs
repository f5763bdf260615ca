/*
 * Holds the values of one WCF response as a flat set of message body parts: a dossier object, a
 * step object, identifiers, texts, dates, counters, a list of query result rows, many yes/no
 * flags, folder objects and the saved search, filter and sort values. Every public property except
 * ExtensionData is a message body member. Each property is a plain get/set pair over its own
 * private field, so the code that builds the response sets the values and the receiver reads them
 * back unchanged. No member validates, derives or cross-checks another, and no call order is
 * required. Nullable value types keep "not set" apart from false, zero or a default date.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using SysUtils = System.Runtime.Serialization.ExtensionDataObject;
using SMarketplace = AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// With MessageContractAttribute, WCF builds the SOAP message from this type's members instead
    /// of treating the whole object as one data contract. Each MessageBodyMember property becomes a
    /// body element named after the property, so renaming a property changes the wire format. The
    /// class declares no constructor, so C# supplies a public parameterless one that only calls the
    /// base ResponseMessageDataContract parameterless constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierWorkspaceDetailModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Reference-type fields such as this one start as null and stay null unless a caller sets
        /// them; nothing here creates a default instance.
        /// </summary>
        private SMarketplace.ProcedureProfile.StepMetaDataDataContract _currentStep;

        /// <summary>
        /// The getter hands back the stored reference itself, so a caller that changes the returned
        /// dossier object changes what this response sends.
        /// </summary>
        private SMarketplace.Tendering.BuyerDossierDataContract _currentDossier;

        private string _buyerDossierUniqueIdentifier;

        private string _pPI;

        /// <summary>
        /// Three states: true, false or null when the value was never set; a receiver that treats
        /// null as false must do so itself.
        /// </summary>
        private System.Nullable<bool> _noAccessToBuyerDossier;
    
        /// <summary>
        /// This identifier and the reference and name below are independent strings; setting one
        /// never fills or checks the others.
        /// </summary>
        private string _selectedRequestUniqueIdentifier;
        private string _requestReference;
        private string _requestName;

        /// <summary>
        /// Both request dates are stored as given; this class does no time zone conversion even
        /// though TimeZoneCode sits in the same message.
        /// </summary>
        private System.Nullable<System.DateTime> _requestDueDateForReceivingReplies;

        private System.Nullable<System.DateTime> _requestOnlinePublishingDate;
        /// <summary>
        /// The dossier state travels here as a string, while StateToSearch further down uses a
        /// typed nullable value; the two are not kept in step by this class.
        /// </summary>
        private string _buyerDossierState;
        private string _baseStateColor;

        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so ProcedureRequestStateDataContract is a
        /// struct or enum; null means no base state was supplied.
        /// </summary>
        private System.Nullable<SMarketplace.Tendering.ProcedureRequestStateDataContract> _requestBaseState;
        /// <summary>
        /// RequestState and RequestStateWithoutTranslation are separate fields; setting one leaves
        /// the other untouched, so a builder that wants both filled must set both.
        /// </summary>
        private string _requestState;

        private string _requestStateWithoutTranslation;

        private System.Nullable<bool> _isRequestEditable;
        private string _procedureProfileName;
        private string _procedurePhase;
        private string _businessOperationName;
        private string _businessOperationNameAlt;

        private System.Nullable<bool> _sendMessageRecipientsGroupPublic;

        /// <summary>
        /// The two counters are stored as given: nothing ties NumberOfRequests to the number of
        /// rows in RequestList, and negative values are not rejected.
        /// </summary>
        private System.Nullable<int> _numberOfRequests;

        private System.Nullable<int> _numberOfMessages;

        private System.Nullable<bool> _isMessagesIconAvailable;

        /// <summary>
        /// The request rows come as one CustomListDataContract; a null list and an empty list are
        /// different values, and receivers must handle both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<SMarketplace.Tendering.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetDataContract> _requestList;

        /// <summary>
        /// Held as a short with no range check, so any value from -32768 to 32767, or null, can be
        /// sent.
        /// </summary>
        private System.Nullable<short> _requestTotalDecimalPlaces;
        private string _timeZoneCode;
        private string _procedureCurrency;

        /// <summary>
        /// Each widget flag below is an independent nullable bool with its own field; turning one
        /// on never affects another, and null is a third state beside true and false.
        /// </summary>
        private System.Nullable<bool> _isOpeningPhasesWidgetAvailable;

        private System.Nullable<bool> _isRepliesWidgetAvailable;

        private System.Nullable<bool> _isComparativeAnalysisWidgetAvailable;

        private System.Nullable<bool> _isEvaluationsWidgetAvailable;

        private System.Nullable<bool> _isEAuctionRequestsWidgetAvailable;

        private System.Nullable<bool> _isAwardsWidgetAvailable;

        private System.Nullable<bool> _isProcurementContractsWidgetAvailable;

        /// <summary>
        /// The create-action flags follow the same pattern: one nullable bool per action, set one
        /// by one by the code that builds the response.
        /// </summary>
        private System.Nullable<bool> _isCreateMessageAvailable;

        private System.Nullable<bool> _isCreateTaskAvailable;

        private System.Nullable<bool> _isCreateClarificationAvailable;

        private System.Nullable<bool> _isCreateAmendmentAvailable;

        private System.Nullable<bool> _isCreateRequestAvailable;

        private System.Nullable<bool> _isCreateComparativeMapAvailable;

        private System.Nullable<bool> _isCreateComparativeEvaluationAvailable;

        private System.Nullable<bool> _isCreateExternalProposalAvailable;

        private System.Nullable<bool> _isCreateAwardAvailable;

        /// <summary>
        /// The search fields below keep a previous search so it can be sent back; the strings may
        /// be null or empty and are never trimmed or checked here.
        /// </summary>
        private string _globalKeyword;

        private string _nameToSearch;

        private string _referenceToSearch;

        private string _descriptionToSearch;

        private System.Nullable<long> _businessOperationToSearchId;

        private string _procedureProfileToSearchUniqueName;

        /// <summary>
        /// From and to bounds are separate nullable ints; the setters accept any pair, including a
        /// "from" above the "to" or only one bound set.
        /// </summary>
        private System.Nullable<int> _repliesNumberFromToSearch;

        private System.Nullable<int> _repliesNumberToToSearch;

        /// <summary>
        /// Date bounds behave like the replies bounds: each is optional and their order is not
        /// checked here.
        /// </summary>
        private System.Nullable<System.DateTime> _createDateFromToSearch;

        private System.Nullable<System.DateTime> _createDateToToSearch;

        private System.Nullable<SMarketplace.Tendering.BuyerDossierStateDataContract> _stateToSearch;

        /// <summary>
        /// Both user lists are carried as JSON text inside a string; this class never parses or
        /// validates that text.
        /// </summary>
        private string _createByUserListJSON;

        private string _publishedByUserListJSON;

        /// <summary>
        /// A plain nullable int with no enumeration behind it in this class, so any integer can be
        /// stored.
        /// </summary>
        private System.Nullable<int> _selectedFilter;

        /// <summary>
        /// The sort is a nullable value type from the common library; null means no sort was
        /// stored.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract> _selectedSort;

        private System.Nullable<bool> _showAdvancedSearch;

        private System.Nullable<bool> _showAdvancedSearchFields;

        /// <summary>
        /// SelectedFolder and FindingInSelectedFolder are separate references of the same type; if
        /// both are set to one instance, a change through either property shows through the other.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _findingInSelectedFolder;

        private string _selectedBusinessOperationName;

        private string _taskApprovalModelKey;

        /// <summary>
        /// The cloning flag and the identifier of the request being cloned are stored
        /// independently; nothing requires the identifier to be set when the flag is.
        /// </summary>
        private System.Nullable<bool> _hasRequestCloningFinished;

        private string _requestUIdBeingCloned;

        private System.Nullable<bool> _certificateRequired;

        private System.Nullable<bool> _buyerDossierWithActiveWorkflow;

        private System.Nullable<bool> _hideCompanyNamesOnRepliesList;

        /// <summary>
        /// NonSerialized keeps this field out of runtime formatter serialization; the only access
        /// to it is the ExtensionData property at the end of the class.
        /// </summary>
        [System.NonSerialized()]
        private SysUtils _extensionDataField;

        /// <summary>
        /// With no Order given on any MessageBodyMember, WCF writes the body parts in alphabetical
        /// order of their names, not in the order of declaration here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public SMarketplace.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public SMarketplace.Tendering.BuyerDossierDataContract CurrentDossier {
            get {
                return this._currentDossier;
            }
            set {
                this._currentDossier = value;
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

        /// <summary>
        /// The property exposes the _pPI field under the name PPI, which is also its wire element
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
            }
        }

        /// <summary>
        /// Returns the raw nullable value; callers that need a plain bool must decide how to treat
        /// null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> NoAccessToBuyerDossier {
            get {
                return this._noAccessToBuyerDossier;
            }
            set {
                this._noAccessToBuyerDossier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedRequestUniqueIdentifier {
            get {
                return this._selectedRequestUniqueIdentifier;
            }
            set {
                this._selectedRequestUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestReference {
            get {
                return this._requestReference;
            }
            set {
                this._requestReference = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestName {
            get {
                return this._requestName;
            }
            set {
                this._requestName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> RequestDueDateForReceivingReplies {
            get {
                return this._requestDueDateForReceivingReplies;
            }
            set {
                this._requestDueDateForReceivingReplies = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> RequestOnlinePublishingDate {
            get {
                return this._requestOnlinePublishingDate;
            }
            set {
                this._requestOnlinePublishingDate = value;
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
        public string BaseStateColor {
            get {
                return this._baseStateColor;
            }
            set {
                this._baseStateColor = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<SMarketplace.Tendering.ProcedureRequestStateDataContract> RequestBaseState {
            get {
                return this._requestBaseState;
            }
            set {
                this._requestBaseState = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestState {
            get {
                return this._requestState;
            }
            set {
                this._requestState = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestStateWithoutTranslation {
            get {
                return this._requestStateWithoutTranslation;
            }
            set {
                this._requestStateWithoutTranslation = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsRequestEditable {
            get {
                return this._isRequestEditable;
            }
            set {
                this._isRequestEditable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileName {
            get {
                return this._procedureProfileName;
            }
            set {
                this._procedureProfileName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedurePhase {
            get {
                return this._procedurePhase;
            }
            set {
                this._procedurePhase = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessOperationName {
            get {
                return this._businessOperationName;
            }
            set {
                this._businessOperationName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BusinessOperationNameAlt {
            get {
                return this._businessOperationNameAlt;
            }
            set {
                this._businessOperationNameAlt = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SendMessageRecipientsGroupPublic {
            get {
                return this._sendMessageRecipientsGroupPublic;
            }
            set {
                this._sendMessageRecipientsGroupPublic = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberOfRequests {
            get {
                return this._numberOfRequests;
            }
            set {
                this._numberOfRequests = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberOfMessages {
            get {
                return this._numberOfMessages;
            }
            set {
                this._numberOfMessages = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsMessagesIconAvailable {
            get {
                return this._isMessagesIconAvailable;
            }
            set {
                this._isMessagesIconAvailable = value;
            }
        }

        /// <summary>
        /// The setter stores the list reference directly, so the caller and this message share the
        /// same list object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SMarketplace.Tendering.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetDataContract> RequestList {
            get {
                return this._requestList;
            }
            set {
                this._requestList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<short> RequestTotalDecimalPlaces {
            get {
                return this._requestTotalDecimalPlaces;
            }
            set {
                this._requestTotalDecimalPlaces = value;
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
        public string ProcedureCurrency {
            get {
                return this._procedureCurrency;
            }
            set {
                this._procedureCurrency = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsOpeningPhasesWidgetAvailable {
            get {
                return this._isOpeningPhasesWidgetAvailable;
            }
            set {
                this._isOpeningPhasesWidgetAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsRepliesWidgetAvailable {
            get {
                return this._isRepliesWidgetAvailable;
            }
            set {
                this._isRepliesWidgetAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsComparativeAnalysisWidgetAvailable {
            get {
                return this._isComparativeAnalysisWidgetAvailable;
            }
            set {
                this._isComparativeAnalysisWidgetAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsEvaluationsWidgetAvailable {
            get {
                return this._isEvaluationsWidgetAvailable;
            }
            set {
                this._isEvaluationsWidgetAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsEAuctionRequestsWidgetAvailable {
            get {
                return this._isEAuctionRequestsWidgetAvailable;
            }
            set {
                this._isEAuctionRequestsWidgetAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsAwardsWidgetAvailable {
            get {
                return this._isAwardsWidgetAvailable;
            }
            set {
                this._isAwardsWidgetAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsProcurementContractsWidgetAvailable {
            get {
                return this._isProcurementContractsWidgetAvailable;
            }
            set {
                this._isProcurementContractsWidgetAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateMessageAvailable {
            get {
                return this._isCreateMessageAvailable;
            }
            set {
                this._isCreateMessageAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateTaskAvailable {
            get {
                return this._isCreateTaskAvailable;
            }
            set {
                this._isCreateTaskAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateClarificationAvailable {
            get {
                return this._isCreateClarificationAvailable;
            }
            set {
                this._isCreateClarificationAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateAmendmentAvailable {
            get {
                return this._isCreateAmendmentAvailable;
            }
            set {
                this._isCreateAmendmentAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateRequestAvailable {
            get {
                return this._isCreateRequestAvailable;
            }
            set {
                this._isCreateRequestAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateComparativeMapAvailable {
            get {
                return this._isCreateComparativeMapAvailable;
            }
            set {
                this._isCreateComparativeMapAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateComparativeEvaluationAvailable {
            get {
                return this._isCreateComparativeEvaluationAvailable;
            }
            set {
                this._isCreateComparativeEvaluationAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateExternalProposalAvailable {
            get {
                return this._isCreateExternalProposalAvailable;
            }
            set {
                this._isCreateExternalProposalAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsCreateAwardAvailable {
            get {
                return this._isCreateAwardAvailable;
            }
            set {
                this._isCreateAwardAvailable = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string GlobalKeyword {
            get {
                return this._globalKeyword;
            }
            set {
                this._globalKeyword = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NameToSearch {
            get {
                return this._nameToSearch;
            }
            set {
                this._nameToSearch = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReferenceToSearch {
            get {
                return this._referenceToSearch;
            }
            set {
                this._referenceToSearch = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DescriptionToSearch {
            get {
                return this._descriptionToSearch;
            }
            set {
                this._descriptionToSearch = value;
            }
        }

        /// <summary>
        /// A nullable long, so "no business operation chosen" is sent as null rather than as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> BusinessOperationToSearchId {
            get {
                return this._businessOperationToSearchId;
            }
            set {
                this._businessOperationToSearchId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileToSearchUniqueName {
            get {
                return this._procedureProfileToSearchUniqueName;
            }
            set {
                this._procedureProfileToSearchUniqueName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> RepliesNumberFromToSearch {
            get {
                return this._repliesNumberFromToSearch;
            }
            set {
                this._repliesNumberFromToSearch = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> RepliesNumberToToSearch {
            get {
                return this._repliesNumberToToSearch;
            }
            set {
                this._repliesNumberToToSearch = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDateFromToSearch {
            get {
                return this._createDateFromToSearch;
            }
            set {
                this._createDateFromToSearch = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDateToToSearch {
            get {
                return this._createDateToToSearch;
            }
            set {
                this._createDateToToSearch = value;
            }
        }

        /// <summary>
        /// Like the other nullable enum-style members, null here means no state filter was stored.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<SMarketplace.Tendering.BuyerDossierStateDataContract> StateToSearch {
            get {
                return this._stateToSearch;
            }
            set {
                this._stateToSearch = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CreateByUserListJSON {
            get {
                return this._createByUserListJSON;
            }
            set {
                this._createByUserListJSON = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PublishedByUserListJSON {
            get {
                return this._publishedByUserListJSON;
            }
            set {
                this._publishedByUserListJSON = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelectedFilter {
            get {
                return this._selectedFilter;
            }
            set {
                this._selectedFilter = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceSortingDataContract> SelectedSort {
            get {
                return this._selectedSort;
            }
            set {
                this._selectedSort = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowAdvancedSearch {
            get {
                return this._showAdvancedSearch;
            }
            set {
                this._showAdvancedSearch = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowAdvancedSearchFields {
            get {
                return this._showAdvancedSearchFields;
            }
            set {
                this._showAdvancedSearchFields = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract FindingInSelectedFolder {
            get {
                return this._findingInSelectedFolder;
            }
            set {
                this._findingInSelectedFolder = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedBusinessOperationName {
            get {
                return this._selectedBusinessOperationName;
            }
            set {
                this._selectedBusinessOperationName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string TaskApprovalModelKey {
            get {
                return this._taskApprovalModelKey;
            }
            set {
                this._taskApprovalModelKey = value;
            }
        }

        /// <summary>
        /// Returns null when the builder did not set the flag, which is different from false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasRequestCloningFinished {
            get {
                return this._hasRequestCloningFinished;
            }
            set {
                this._hasRequestCloningFinished = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUIdBeingCloned {
            get {
                return this._requestUIdBeingCloned;
            }
            set {
                this._requestUIdBeingCloned = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CertificateRequired {
            get {
                return this._certificateRequired;
            }
            set {
                this._certificateRequired = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BuyerDossierWithActiveWorkflow {
            get {
                return this._buyerDossierWithActiveWorkflow;
            }
            set {
                this._buyerDossierWithActiveWorkflow = value;
            }
        }

        /// <summary>
        /// The last body member; like the others it is a plain stored value with no default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HideCompanyNamesOnRepliesList {
            get {
                return this._hideCompanyNamesOnRepliesList;
            }
            set {
                this._hideCompanyNamesOnRepliesList = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject by storing and returning an ExtensionDataObject. It
        /// carries no MessageBodyMember attribute, so it is not one of the message's body parts.
        /// </summary>
        public SysUtils ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
