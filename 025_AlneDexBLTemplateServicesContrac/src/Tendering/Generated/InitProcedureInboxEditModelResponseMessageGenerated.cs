/*
 * Declares the WCF response message that returns the state for the procedure inbox edit model. It
 * covers the current step and inbox, opening phases and involved parties, envelope, lot and phase
 * selections, acceptance and non-compliance data, notes and action logs, publication flags,
 * redirect permissions, team, currency and decimal settings. Each member is a plain field behind a
 * get/set pair with no logic, so keeping related members consistent is up to whoever fills the
 * message. Every value-type member is nullable except BiddersListIsPublic and
 * BiddersProposalsListIsPublic.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    /// <summary>
    /// IsWrapped=false makes each body member its own element under the message body. No
    /// constructor is declared, so the compiler-supplied public parameterless constructor leaves
    /// every field at its default.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitProcedureInboxEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Same type as _buyerDossierCurrentStep, but the two are separate fields, and nothing here
        /// keeps them equal or different.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        private string _supplierBusinessCardName;
        
        /// <summary>
        /// A nullable DateTime with no time zone attached. The zone travels separately in
        /// _procedureTimeZoneCode, and this class does no conversion between the two.
        /// </summary>
        private System.Nullable<System.DateTime> _nextOpeningDateTime;
        
        /// <summary>
        /// A single inbox object. The lists below, such as _involvedParties, _openingPhases and
        /// _updatedLots, are separate members and are not read from it here.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxDataContract _currentInbox;
        
        /// <summary>
        /// Neither _selectedPhaseId nor _selectedPhaseIndex is checked against this list, so an
        /// index outside its range is not rejected here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract> _openingPhases;
        
        /// <summary>
        /// Has three states: null when not set, true and false. A reader that maps null to false
        /// loses that difference.
        /// </summary>
        private System.Nullable<bool> _decryptionFinished;
        
        /// <summary>
        /// Key/value pairs for the view. _currentView is a separate string, and nothing checks it
        /// against these keys.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _viewOptions;
        
        private string _currentView;
        
        /// <summary>
        /// Stored as given, so a reader can receive null as well as an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxPartyDataContract> _involvedParties;
        
        /// <summary>
        /// The Id and the index of the selected envelope are set independently. For example, Id 42
        /// with index 3 is accepted even if the envelope with Id 42 is at another position, so
        /// writers must set both together.
        /// </summary>
        private System.Nullable<long> _selectedEnvelopeId;
        
        private System.Nullable<bool> _userOverrideEnvelopeState;
        
        private System.Nullable<bool> _selectedEnvelopeIsIndivisible;
        
        private System.Nullable<bool> _hasWorkflow;
        
        /// <summary>
        /// Indexes are int? while Ids are long?, so an index value cannot be assigned to an Id
        /// member or the reverse without a conversion.
        /// </summary>
        private System.Nullable<int> _selectedEnvelopeIndex;
        
        /// <summary>
        /// The lot selection follows the same pattern as the envelope pair: Id and index are stored
        /// independently and are not validated against each other.
        /// </summary>
        private System.Nullable<long> _selectedLotId;
        
        private System.Nullable<int> _selectedLotIndex;
        
        /// <summary>
        /// Nullable&lt;T&gt; requires a value type, so InboxEnvelopeAcceptanceStateDataContract is
        /// a struct or an enum. _acceptanceStates holds the same type, and nothing checks that the
        /// selected value appears in that list.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract> _selectedAcceptanceState;
        
        /// <summary>
        /// The phase selection pair is also independent. _selectedNextPhaseId and
        /// _displayRetryButtonPhaseId are further separate phase Ids, and none of them is checked
        /// against _openingPhases.
        /// </summary>
        private System.Nullable<long> _selectedPhaseId;
        
        private System.Nullable<int> _selectedPhaseIndex;
        
        /// <summary>
        /// The list of non-compliance types is held separately from _allNonCompliances and
        /// _nonComplianceInEdition.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract> _nonComplianceTypes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract> _acceptanceStates;
        
        /// <summary>
        /// A single item in edition, separate from _allNonCompliances. Setting it does not add it
        /// to that list.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract _nonComplianceInEdition;
        
        /// <summary>
        /// A free string, and this class enforces no set of allowed values.
        /// </summary>
        private string _envelopeAction;
        
        /// <summary>
        /// A single note in edition, separate from _allNotes. Assigning it leaves that list
        /// unchanged.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract _noteInEdition;
        
        /// <summary>
        /// _acceptanceJustification and _justificationToAcceptEnvelopeAfterRefuse are two distinct
        /// strings, and filling one does not fill the other.
        /// </summary>
        private string _acceptanceJustification;
        
        private System.Nullable<bool> _displayReceiptBeforeOpening;
        
        private string _currentRequestUniqueIdentifier;
        
        private string _taskApprovalModelKey;
        
        /// <summary>
        /// Pairs of long values. _rowIndexOfEnvelope uses the same LongValuePairDataContract type,
        /// so the element type alone does not tell the two lists apart.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract> _documentsSelection;
        
        /// <summary>
        /// The updated lots are independent of _hasLots and of the selected lot fields.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeLotDataContract> _updatedLots;
        
        /// <summary>
        /// The time zone code is a plain string and is not parsed or validated here.
        /// </summary>
        private string _procedureTimeZoneCode;
        
        /// <summary>
        /// Nullable, unlike _biddersListIsPublic below, and the two flags are independent fields.
        /// </summary>
        private System.Nullable<bool> _biddersListIsPublished;
        
        /// <summary>
        /// A separate flag from _biddersListIsPublished, so the two lists can differ in this state.
        /// </summary>
        private System.Nullable<bool> _biddersRepliesListIsPublished;
        
        /// <summary>
        /// _hasReplies, _isWaitingForReplies and _hasWaitingReplies are three separate nullable
        /// flags, and no rule here ties them together.
        /// </summary>
        private System.Nullable<bool> _hasReplies;
        
        private System.Nullable<bool> _isWaitingForReplies;
        
        /// <summary>
        /// Despite the Is prefix, this field is a string holding text, not a flag, and it is set
        /// independently of _isWaitingForReplies.
        /// </summary>
        private string _isWaitingForRepliesContent;
        
        private string _repliesInQueueWarningTermCode;
        
        private string _disclaimerBiddersList;
        
        /// <summary>
        /// A plain bool, so it always has a value and defaults to false. Unlike the nullable flags,
        /// it cannot express not set.
        /// </summary>
        private bool _biddersListIsPublic;
        
        private string _disclaimerBiddersProposalsList;
        
        /// <summary>
        /// Also a plain bool defaulting to false, paired with the _disclaimerBiddersProposalsList
        /// string above it only by position.
        /// </summary>
        private bool _biddersProposalsListIsPublic;
        
        /// <summary>
        /// A nullable phase Id, so null and every Id value, including 0, are distinct states.
        /// </summary>
        private System.Nullable<long> _displayRetryButtonPhaseId;
        
        /// <summary>
        /// A list of the LotAssessmentStateEnumDataContract type, stored as given with no check
        /// against _updatedLots.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract> _assessmentLotStates;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract> _rowIndexOfEnvelope;
        
        /// <summary>
        /// _showReceivedOffers, _showOpenEnvelope and _showEnvelopeCountdown are separate nullable
        /// flags, and this class derives none of them from other fields.
        /// </summary>
        private System.Nullable<bool> _showReceivedOffers;
        
        private string _businessOperationName;
        
        /// <summary>
        /// _procurementProfileName and _procurementProfileUniqueName are two independent strings,
        /// and nothing here derives one from the other.
        /// </summary>
        private string _procurementProfileName;
        
        private string _procurementProfileUniqueName;
        
        private System.Nullable<bool> _hasAssessmentInProcedureInbox;
        
        private System.Nullable<bool> _showOpenEnvelope;
        
        private System.Nullable<bool> _showEnvelopeCountdown;
        
        /// <summary>
        /// The full notes list. _noteInEdition is not required to be one of its items.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract> _allNotes;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract> _allNonCompliances;
        
        /// <summary>
        /// The action logs are kept apart from the notes and non-compliance lists, and all three
        /// may be null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract> _allActionLogs;
        
        private string _justificationToAcceptEnvelopeAfterRefuse;
        
        /// <summary>
        /// _canRedirectToAward, _canRedirectToComparativeAnalysis and _canRedirecToEvaluation are
        /// three nullable flags, where null means the value was not supplied.
        /// </summary>
        private System.Nullable<bool> _canRedirectToAward;
        
        private System.Nullable<bool> _canRedirectToComparativeAnalysis;
        
        private System.Nullable<bool> _canRedirecToEvaluation;
        
        /// <summary>
        /// Holds its own step object, independent of _currentStep even though the types match.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _buyerDossierCurrentStep;
        
        /// <summary>
        /// Stored independently of _updatedLots and _selectedLotId, so it can disagree with them.
        /// </summary>
        private System.Nullable<bool> _hasLots;
        
        /// <summary>
        /// _totalDecimalPlaces is int? while _totalDecimalDigits below is short?. They are separate
        /// members with no conversion between them.
        /// </summary>
        private System.Nullable<int> _totalDecimalPlaces;
        
        /// <summary>
        /// A single team object, stored as given.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract _currentTeam;
        
        private System.Nullable<bool> _allowAcceptanceStateEnvelopeAfterOpeningPhase;
        
        /// <summary>
        /// A short? holds only values from -32768 to 32767, so a writer with an int must cast
        /// explicitly before assigning it.
        /// </summary>
        private System.Nullable<short> _totalDecimalDigits;
        
        /// <summary>
        /// The currency code is a plain string, and its format is not checked here.
        /// </summary>
        private string _currencyCode;
        
        private System.Nullable<bool> _allowSignatures;
        
        /// <summary>
        /// A string naming an action. This class only carries it and never invokes anything with
        /// it.
        /// </summary>
        private string _changeReplyAssessmentCallBackAction;
        
        private System.Nullable<bool> _hasWaitingReplies;
        
        private System.Nullable<bool> _hasEvaluations;
        
        private System.Nullable<long> _selectedNextPhaseId;
        
        /// <summary>
        /// Serializers that honor NonSerialized skip this field, and only ExtensionData exposes it.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Each MessageBodyMember without a Name takes the property name as its element name, so
        /// renaming any property here changes the message format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierBusinessCardName {
            get {
                return this._supplierBusinessCardName;
            }
            set {
                this._supplierBusinessCardName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<System.DateTime> NextOpeningDateTime {
            get {
                return this._nextOpeningDateTime;
            }
            set {
                this._nextOpeningDateTime = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxDataContract CurrentInbox {
            get {
                return this._currentInbox;
            }
            set {
                this._currentInbox = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract> OpeningPhases {
            get {
                return this._openingPhases;
            }
            set {
                this._openingPhases = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DecryptionFinished {
            get {
                return this._decryptionFinished;
            }
            set {
                this._decryptionFinished = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> ViewOptions {
            get {
                return this._viewOptions;
            }
            set {
                this._viewOptions = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentView {
            get {
                return this._currentView;
            }
            set {
                this._currentView = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxPartyDataContract> InvolvedParties {
            get {
                return this._involvedParties;
            }
            set {
                this._involvedParties = value;
            }
        }
        
        /// <summary>
        /// The setter stores any long or null, including negative values, without validation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> SelectedEnvelopeId {
            get {
                return this._selectedEnvelopeId;
            }
            set {
                this._selectedEnvelopeId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> UserOverrideEnvelopeState {
            get {
                return this._userOverrideEnvelopeState;
            }
            set {
                this._userOverrideEnvelopeState = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SelectedEnvelopeIsIndivisible {
            get {
                return this._selectedEnvelopeIsIndivisible;
            }
            set {
                this._selectedEnvelopeIsIndivisible = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasWorkflow {
            get {
                return this._hasWorkflow;
            }
            set {
                this._hasWorkflow = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelectedEnvelopeIndex {
            get {
                return this._selectedEnvelopeIndex;
            }
            set {
                this._selectedEnvelopeIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> SelectedLotId {
            get {
                return this._selectedLotId;
            }
            set {
                this._selectedLotId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelectedLotIndex {
            get {
                return this._selectedLotIndex;
            }
            set {
                this._selectedLotIndex = value;
            }
        }
        
        /// <summary>
        /// Returns the nullable state as stored, and callers must check HasValue before reading
        /// Value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract> SelectedAcceptanceState {
            get {
                return this._selectedAcceptanceState;
            }
            set {
                this._selectedAcceptanceState = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> SelectedPhaseId {
            get {
                return this._selectedPhaseId;
            }
            set {
                this._selectedPhaseId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelectedPhaseIndex {
            get {
                return this._selectedPhaseIndex;
            }
            set {
                this._selectedPhaseIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract> NonComplianceTypes {
            get {
                return this._nonComplianceTypes;
            }
            set {
                this._nonComplianceTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract> AcceptanceStates {
            get {
                return this._acceptanceStates;
            }
            set {
                this._acceptanceStates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract NonComplianceInEdition {
            get {
                return this._nonComplianceInEdition;
            }
            set {
                this._nonComplianceInEdition = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string EnvelopeAction {
            get {
                return this._envelopeAction;
            }
            set {
                this._envelopeAction = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract NoteInEdition {
            get {
                return this._noteInEdition;
            }
            set {
                this._noteInEdition = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AcceptanceJustification {
            get {
                return this._acceptanceJustification;
            }
            set {
                this._acceptanceJustification = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayReceiptBeforeOpening {
            get {
                return this._displayReceiptBeforeOpening;
            }
            set {
                this._displayReceiptBeforeOpening = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentRequestUniqueIdentifier {
            get {
                return this._currentRequestUniqueIdentifier;
            }
            set {
                this._currentRequestUniqueIdentifier = value;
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
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract> DocumentsSelection {
            get {
                return this._documentsSelection;
            }
            set {
                this._documentsSelection = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeLotDataContract> UpdatedLots {
            get {
                return this._updatedLots;
            }
            set {
                this._updatedLots = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureTimeZoneCode {
            get {
                return this._procedureTimeZoneCode;
            }
            set {
                this._procedureTimeZoneCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BiddersListIsPublished {
            get {
                return this._biddersListIsPublished;
            }
            set {
                this._biddersListIsPublished = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> BiddersRepliesListIsPublished {
            get {
                return this._biddersRepliesListIsPublished;
            }
            set {
                this._biddersRepliesListIsPublished = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasReplies {
            get {
                return this._hasReplies;
            }
            set {
                this._hasReplies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsWaitingForReplies {
            get {
                return this._isWaitingForReplies;
            }
            set {
                this._isWaitingForReplies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string IsWaitingForRepliesContent {
            get {
                return this._isWaitingForRepliesContent;
            }
            set {
                this._isWaitingForRepliesContent = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RepliesInQueueWarningTermCode {
            get {
                return this._repliesInQueueWarningTermCode;
            }
            set {
                this._repliesInQueueWarningTermCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DisclaimerBiddersList {
            get {
                return this._disclaimerBiddersList;
            }
            set {
                this._disclaimerBiddersList = value;
            }
        }
        
        /// <summary>
        /// Because the type is bool, the value false is sent even when the writer never set the
        /// property.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool BiddersListIsPublic {
            get {
                return this._biddersListIsPublic;
            }
            set {
                this._biddersListIsPublic = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DisclaimerBiddersProposalsList {
            get {
                return this._disclaimerBiddersProposalsList;
            }
            set {
                this._disclaimerBiddersProposalsList = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool BiddersProposalsListIsPublic {
            get {
                return this._biddersProposalsListIsPublic;
            }
            set {
                this._biddersProposalsListIsPublic = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DisplayRetryButtonPhaseId {
            get {
                return this._displayRetryButtonPhaseId;
            }
            set {
                this._displayRetryButtonPhaseId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract> AssessmentLotStates {
            get {
                return this._assessmentLotStates;
            }
            set {
                this._assessmentLotStates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract> RowIndexOfEnvelope {
            get {
                return this._rowIndexOfEnvelope;
            }
            set {
                this._rowIndexOfEnvelope = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowReceivedOffers {
            get {
                return this._showReceivedOffers;
            }
            set {
                this._showReceivedOffers = value;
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
        public string ProcurementProfileName {
            get {
                return this._procurementProfileName;
            }
            set {
                this._procurementProfileName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcurementProfileUniqueName {
            get {
                return this._procurementProfileUniqueName;
            }
            set {
                this._procurementProfileUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAssessmentInProcedureInbox {
            get {
                return this._hasAssessmentInProcedureInbox;
            }
            set {
                this._hasAssessmentInProcedureInbox = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowOpenEnvelope {
            get {
                return this._showOpenEnvelope;
            }
            set {
                this._showOpenEnvelope = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowEnvelopeCountdown {
            get {
                return this._showEnvelopeCountdown;
            }
            set {
                this._showEnvelopeCountdown = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract> AllNotes {
            get {
                return this._allNotes;
            }
            set {
                this._allNotes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceDataContract> AllNonCompliances {
            get {
                return this._allNonCompliances;
            }
            set {
                this._allNonCompliances = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract> AllActionLogs {
            get {
                return this._allActionLogs;
            }
            set {
                this._allActionLogs = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string JustificationToAcceptEnvelopeAfterRefuse {
            get {
                return this._justificationToAcceptEnvelopeAfterRefuse;
            }
            set {
                this._justificationToAcceptEnvelopeAfterRefuse = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanRedirectToAward {
            get {
                return this._canRedirectToAward;
            }
            set {
                this._canRedirectToAward = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanRedirectToComparativeAnalysis {
            get {
                return this._canRedirectToComparativeAnalysis;
            }
            set {
                this._canRedirectToComparativeAnalysis = value;
            }
        }
        
        /// <summary>
        /// The property name is used as it stands for the body element name, so changing its
        /// spelling changes the message format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CanRedirecToEvaluation {
            get {
                return this._canRedirecToEvaluation;
            }
            set {
                this._canRedirecToEvaluation = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract BuyerDossierCurrentStep {
            get {
                return this._buyerDossierCurrentStep;
            }
            set {
                this._buyerDossierCurrentStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasLots {
            get {
                return this._hasLots;
            }
            set {
                this._hasLots = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> TotalDecimalPlaces {
            get {
                return this._totalDecimalPlaces;
            }
            set {
                this._totalDecimalPlaces = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDataContract CurrentTeam {
            get {
                return this._currentTeam;
            }
            set {
                this._currentTeam = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowAcceptanceStateEnvelopeAfterOpeningPhase {
            get {
                return this._allowAcceptanceStateEnvelopeAfterOpeningPhase;
            }
            set {
                this._allowAcceptanceStateEnvelopeAfterOpeningPhase = value;
            }
        }
        
        /// <summary>
        /// Exposes the short? field directly, so values are limited to the short range.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<short> TotalDecimalDigits {
            get {
                return this._totalDecimalDigits;
            }
            set {
                this._totalDecimalDigits = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                this._currencyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> AllowSignatures {
            get {
                return this._allowSignatures;
            }
            set {
                this._allowSignatures = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ChangeReplyAssessmentCallBackAction {
            get {
                return this._changeReplyAssessmentCallBackAction;
            }
            set {
                this._changeReplyAssessmentCallBackAction = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasWaitingReplies {
            get {
                return this._hasWaitingReplies;
            }
            set {
                this._hasWaitingReplies = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasEvaluations {
            get {
                return this._hasEvaluations;
            }
            set {
                this._hasEvaluations = value;
            }
        }
        
        /// <summary>
        /// This Id is independent of SelectedPhaseId, and nothing here requires the two to differ
        /// or to be ordered.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> SelectedNextPhaseId {
            get {
                return this._selectedNextPhaseId;
            }
            set {
                this._selectedNextPhaseId = value;
            }
        }
        
        /// <summary>
        ///Data contract serialization extensibility accessor.
        ///Allows passing additional non-defined members in this response message (i.e. when contract version is different from caller version).
        ///</summary>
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

#pragma warning restore 1591
