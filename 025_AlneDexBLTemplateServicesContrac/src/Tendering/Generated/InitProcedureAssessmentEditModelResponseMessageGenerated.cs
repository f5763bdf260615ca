/*
 * Carries the result of preparing an assessment edit model. It holds the current step,
 * assessments, inbox and reply, lists of reply analyses, opening phases, documents and acceptance
 * states, and the lot, envelope and phase the user has selected. It also carries publication flags
 * with their disclaimer texts, process codes and the procedure's time zone code. Every value is a
 * plain get/set property exposed as a WCF body part. No member computes, checks or links any
 * other, so keeping the values consistent is up to whoever fills the response.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.ComponentModel.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// There is no explicit constructor, so C# supplies a public parameterless one and every field
    /// starts at its default. References and nullables start as null, and the two plain bools start
    /// as false.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureAssessmentEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stored by reference as given; reading it back returns the same object, so changes made
        /// through it show up in the message.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Has the same type as the CurrentProcedureAssessment field but is kept apart from it.
        /// Setting one leaves the other untouched, so callers must fill whichever one the receiver
        /// reads.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentDataContract _currentAssessment;
        
        /// <summary>
        /// The list of reply analyses and the single CurrentReply below are independent. Nothing
        /// checks that the current reply is in the list or matches CurrentReplyUniqueIdentifier.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract> _replyAnalysis;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureInboxDataContract _currentInbox;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract _currentReply;
        
        private string _currentReplyUniqueIdentifier;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDataContract _currentBiddersRepliesList;
        
        /// <summary>
        /// This is its own string and is separate from the request message's
        /// RequestUniqueIdentifier; nothing here copies one into the other.
        /// </summary>
        private string _currentRequestUniqueIdentifier;
        
        /// <summary>
        /// These are independent lists; each stays null until set and may be set to an empty list,
        /// which is a different state.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisBidAssessmentHelperDataContract> _replyAnalysisBidAssessment;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseDataContract> _openingPhases;
        
        /// <summary>
        /// This is a nullable bool, so it has three states: true, false, or null when no choice was
        /// supplied.
        /// </summary>
        private System.Nullable<bool> _displayReceiptBeforeOpening;
        
        /// <summary>
        /// Each entry pairs a long with a value, as defined by the library type. This class does
        /// not look inside the entries.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract> _documentsSelection;
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentDataContract _currentProcedureAssessment;
        
        private string _supplierName;
        
        private string _taskApprovalModelKey;
        
        private string _procedureInboxUniqueIdentifier;
        
        /// <summary>
        /// This is the envelope action being edited, stored as given with no check against the
        /// inbox or the selected envelope.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract _actionInEdition;
        
        private string _acceptanceJustification;
        
        /// <summary>
        /// This is a value-type state, because Nullable requires one, and null means no state is
        /// selected. Nothing checks that the selected state is one of the AcceptanceStates entries.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract> _selectedAcceptanceState;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract> _acceptanceStates;
        
        /// <summary>
        /// Each lot, envelope and phase selection has both an id and a list index, held in separate
        /// fields. No code keeps them in step or keeps an index in range. For example,
        /// SelectedLotIndex 2 beside a SelectedLotId for another lot, or an index past the list's
        /// end, is stored without complaint.
        /// </summary>
        private System.Nullable<long> _selectedLotId;
        
        private System.Nullable<int> _selectedLotIndex;
        
        private System.Nullable<long> _selectedEnvelopeId;
        
        private System.Nullable<int> _selectedEnvelopeIndex;
        
        private System.Nullable<int> _selectedPhaseIndex;
        
        private System.Nullable<long> _selectedPhaseId;
        
        private string _assessmentDocUniqueName;
        
        /// <summary>
        /// Each disclaimer string sits beside a plain bool visibility flag. The flag cannot be
        /// null, so a response that never sets it reports false, not unknown.
        /// </summary>
        private string _disclaimerBiddersList;
        
        private bool _biddersListIsPublic;
        
        private string _disclaimerBiddersProposalsList;
        
        private bool _biddersProposalsListIsPublic;
        
        /// <summary>
        /// Unlike the IsPublic flags, these published flags are nullable, so leaving them unset is
        /// distinguishable from false.
        /// </summary>
        private System.Nullable<bool> _biddersListIsPublished;
        
        private System.Nullable<bool> _biddersRepliesListIsPublished;
        
        /// <summary>
        /// The process codes and the time zone code are opaque strings here; nothing parses or
        /// validates them.
        /// </summary>
        private string _processCodeBuyer;
        
        private string _processCodeSupplier;
        
        private string _procedureTimeZoneCode;
        
        /// <summary>
        /// Holds data the data contract serializer did not recognise, for round-tripping. The
        /// property that exposes it is not marked as a body member, so it is not one of the message
        /// parts.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Like every accessor in this class, the getter returns the stored field and the setter
        /// stores the value unchanged, with no null check or validation.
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentDataContract CurrentAssessment {
            get {
                return this._currentAssessment;
            }
            set {
                this._currentAssessment = value;
            }
        }
        
        /// <summary>
        /// This reads as null until it is assigned; callers that enumerate it need to handle null
        /// as well as an empty list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract> ReplyAnalysis {
            get {
                return this._replyAnalysis;
            }
            set {
                this._replyAnalysis = value;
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisDataContract CurrentReply {
            get {
                return this._currentReply;
            }
            set {
                this._currentReply = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentReplyUniqueIdentifier {
            get {
                return this._currentReplyUniqueIdentifier;
            }
            set {
                this._currentReplyUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureBiddersRepliesListToPublishDataContract CurrentBiddersRepliesList {
            get {
                return this._currentBiddersRepliesList;
            }
            set {
                this._currentBiddersRepliesList = value;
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisBidAssessmentHelperDataContract> ReplyAnalysisBidAssessment {
            get {
                return this._replyAnalysisBidAssessment;
            }
            set {
                this._replyAnalysisBidAssessment = value;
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
        
        /// <summary>
        /// This returns null unless it was set, so callers must choose how to treat the unset case.
        /// </summary>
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract> DocumentsSelection {
            get {
                return this._documentsSelection;
            }
            set {
                this._documentsSelection = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentDataContract CurrentProcedureAssessment {
            get {
                return this._currentProcedureAssessment;
            }
            set {
                this._currentProcedureAssessment = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierName {
            get {
                return this._supplierName;
            }
            set {
                this._supplierName = value;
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
        public string ProcedureInboxUniqueIdentifier {
            get {
                return this._procedureInboxUniqueIdentifier;
            }
            set {
                this._procedureInboxUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract ActionInEdition {
            get {
                return this._actionInEdition;
            }
            set {
                this._actionInEdition = value;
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
        
        /// <summary>
        /// Setting this does not add the state to AcceptanceStates or require it to be there.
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract> AcceptanceStates {
            get {
                return this._acceptanceStates;
            }
            set {
                this._acceptanceStates = value;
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
        
        /// <summary>
        /// This index is not compared with SelectedLotId or with any list length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelectedLotIndex {
            get {
                return this._selectedLotIndex;
            }
            set {
                this._selectedLotIndex = value;
            }
        }
        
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
        public System.Nullable<int> SelectedEnvelopeIndex {
            get {
                return this._selectedEnvelopeIndex;
            }
            set {
                this._selectedEnvelopeIndex = value;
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
        public System.Nullable<long> SelectedPhaseId {
            get {
                return this._selectedPhaseId;
            }
            set {
                this._selectedPhaseId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AssessmentDocUniqueName {
            get {
                return this._assessmentDocUniqueName;
            }
            set {
                this._assessmentDocUniqueName = value;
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
        /// This returns false on a fresh response, which looks the same as an explicit false.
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
        
        /// <summary>
        /// This returns null on a fresh response, while BiddersListIsPublic would return false.
        /// </summary>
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
        public string ProcessCodeBuyer {
            get {
                return this._processCodeBuyer;
            }
            set {
                this._processCodeBuyer = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcessCodeSupplier {
            get {
                return this._processCodeSupplier;
            }
            set {
                this._processCodeSupplier = value;
            }
        }
        
        /// <summary>
        /// The code is returned exactly as stored; no conversion to a time zone happens here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureTimeZoneCode {
            get {
                return this._procedureTimeZoneCode;
            }
            set {
                this._procedureTimeZoneCode = value;
            }
        }
        
        /// <summary>
        /// This is the IExtensibleDataObject member used by the data contract serializer to keep
        /// unknown data across a read and write.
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
