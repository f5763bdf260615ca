/*
 * Holds the state of a procedure inbox edit screen as a tree of typed value nodes under one
 * abstract, serializable model root. The constructor records an optional init action and
 * perspective, names the root node, creates a fresh node for every node property and registers
 * each as a child through AddChildNode, then attaches a ProcedureInboxEditModelValidator. IsDirty
 * reports a change when the base model or any of those nodes reports one, so every node property
 * has to appear both in the constructor and in that chain. FillRequiredModelAttributes attaches
 * required-field rules to the non-compliance being edited and does nothing unless
 * NonComplianceInEdition already holds a value, so it must run after that node has been filled.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common.Utils;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    
    /// <summary>
    /// Marks the type for runtime serialization; the attribute is not inherited, so each concrete
    /// derived model needs its own marking for its instances to serialize.
    /// </summary>
    [System.Serializable]
    public abstract class ProcedureInboxEditModelGenerated : MVCInstanceModelBase
    {
        private List<string> availableScreenCodes;
        /// <summary>
        /// Defaults lazily to Update: when the constructor received null, the first read stores
        /// Update in the backing field, so from then on the field is no longer null and later reads
        /// skip the check.
        /// </summary>
        public ProcedureInboxEditInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    // Writing the default into the field, rather than only returning it, means
                    // anything that later inspects or serializes _initAction sees Update instead
                    // of null once the property has been read.
                    _initAction = ProcedureInboxEditInitActionEnum.Update;
                }
                return _initAction.Value;
            }
            set
            {
                // A value set here wins over the lazy default, whether it is set before or after
                // the first read.
                _initAction = value;
            }
        }
        /// <summary>
        /// Null means no action has been chosen yet; it is written by the constructor, the setter
        /// and the getter's one-time default.
        /// </summary>
        private ProcedureInboxEditInitActionEnum? _initAction;
        /// <summary>
        /// Unlike InitAction, the getter returns Default without storing it, so
        /// _enumCurrentPerspective stays null until the constructor or the setter supplies a value;
        /// for example, after construction with null, every read goes through the null branch and
        /// returns Default.
        /// </summary>
        public ProcedureInboxEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return ProcedureInboxEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// The initializer runs before the constructor body, which always overwrites this field
        /// with its initPerspective argument, so this null only survives when that argument is null
        /// too.
        /// </summary>
        private ProcedureInboxEditPerspectiveEnum? _enumCurrentPerspective=null;
        /// <summary>
        /// Every node property below follows this shape: a virtual getter over a private field and
        /// a protected setter, so only this class and derived classes can swap the node object,
        /// while other code changes values through the node itself.
        /// </summary>
        public virtual StepMetaDataModelValueNode CurrentStep
        {
            get { return _currentStep; }
            // A node assigned through this setter after construction is not passed to AddChildNode
            // by this class, and it replaces the instance IsDirty polls; a derived class swapping
            // nodes has to register the new one itself and must not assign null, or IsDirty throws
            // a NullReferenceException.
            protected set { _currentStep = value; }
        }
        /// <summary>
        /// IsDirty reads backing fields like this one directly, so an override of the virtual
        /// getter does not change which node the dirty check asks.
        /// </summary>
        private StepMetaDataModelValueNode _currentStep;
        public virtual StringValueNode SupplierBusinessCardName
        {
            get { return _supplierBusinessCardName; }
            protected set { _supplierBusinessCardName = value; }
        }
        private StringValueNode _supplierBusinessCardName;
        public virtual DateTimeValueNode NextOpeningDateTime
        {
            get { return _nextOpeningDateTime; }
            protected set { _nextOpeningDateTime = value; }
        }
        private DateTimeValueNode _nextOpeningDateTime;
        /// <summary>
        /// CurrentInbox is a single model node rather than a collection; the root's IsDirty relies
        /// on that node's own IsDirty to reflect changes inside the inbox model.
        /// </summary>
        public virtual ProcedureInboxModelValueNode CurrentInbox
        {
            get { return _currentInbox; }
            protected set { _currentInbox = value; }
        }
        private ProcedureInboxModelValueNode _currentInbox;
        /// <summary>
        /// Collection nodes such as OpeningPhases are created with their parameterless constructors
        /// here and filled by other code; changes to their items reach the root only through the
        /// collection node's own IsDirty.
        /// </summary>
        public virtual OpeningPhaseModelValueNodeCollectionValueNode OpeningPhases
        {
            get { return _openingPhases; }
            protected set { _openingPhases = value; }
        }
        private OpeningPhaseModelValueNodeCollectionValueNode _openingPhases;
        public virtual BooleanValueNode DecryptionFinished
        {
            get { return _decryptionFinished; }
            protected set { _decryptionFinished = value; }
        }
        private BooleanValueNode _decryptionFinished;
        /// <summary>
        /// ViewOptions is a collection of key-value pair models and CurrentView is a separate
        /// string node; nothing in this class checks that CurrentView matches an entry in
        /// ViewOptions.
        /// </summary>
        public virtual KeyValuePairModelValueNodeCollectionValueNode ViewOptions
        {
            get { return _viewOptions; }
            protected set { _viewOptions = value; }
        }
        private KeyValuePairModelValueNodeCollectionValueNode _viewOptions;
        public virtual StringValueNode CurrentView
        {
            get { return _currentView; }
            protected set { _currentView = value; }
        }
        private StringValueNode _currentView;
        public virtual ProcedureInboxPartyModelValueNodeCollectionValueNode InvolvedParties
        {
            get { return _involvedParties; }
            protected set { _involvedParties = value; }
        }
        private ProcedureInboxPartyModelValueNodeCollectionValueNode _involvedParties;
        /// <summary>
        /// SelectedEnvelopeId (Int64) and SelectedEnvelopeIndex (Int32) are independent nodes;
        /// nothing in this class keeps the id and the index in agreement, so code that relies on
        /// both has to set both.
        /// </summary>
        public virtual Int64ValueNode SelectedEnvelopeId
        {
            get { return _selectedEnvelopeId; }
            protected set { _selectedEnvelopeId = value; }
        }
        private Int64ValueNode _selectedEnvelopeId;
        public virtual BooleanValueNode UserOverrideEnvelopeState
        {
            get { return _userOverrideEnvelopeState; }
            protected set { _userOverrideEnvelopeState = value; }
        }
        private BooleanValueNode _userOverrideEnvelopeState;
        public virtual BooleanValueNode SelectedEnvelopeIsIndivisible
        {
            get { return _selectedEnvelopeIsIndivisible; }
            protected set { _selectedEnvelopeIsIndivisible = value; }
        }
        private BooleanValueNode _selectedEnvelopeIsIndivisible;
        public virtual BooleanValueNode HasWorkflow
        {
            get { return _hasWorkflow; }
            protected set { _hasWorkflow = value; }
        }
        private BooleanValueNode _hasWorkflow;
        public virtual Int32ValueNode SelectedEnvelopeIndex
        {
            get { return _selectedEnvelopeIndex; }
            protected set { _selectedEnvelopeIndex = value; }
        }
        private Int32ValueNode _selectedEnvelopeIndex;
        /// <summary>
        /// Same id and index split as the envelope selection, with the lot id held as Int64 and the
        /// lot index as Int32, and again no link between them here.
        /// </summary>
        public virtual Int64ValueNode SelectedLotId
        {
            get { return _selectedLotId; }
            protected set { _selectedLotId = value; }
        }
        private Int64ValueNode _selectedLotId;
        public virtual Int32ValueNode SelectedLotIndex
        {
            get { return _selectedLotIndex; }
            protected set { _selectedLotIndex = value; }
        }
        private Int32ValueNode _selectedLotIndex;
        /// <summary>
        /// SelectedAcceptanceState holds one acceptance-state value, while AcceptanceStates below
        /// holds a collection of the same kind; no code here requires the selection to be a member
        /// of that collection.
        /// </summary>
        public virtual InboxEnvelopeAcceptanceStateValueNode SelectedAcceptanceState
        {
            get { return _selectedAcceptanceState; }
            protected set { _selectedAcceptanceState = value; }
        }
        private InboxEnvelopeAcceptanceStateValueNode _selectedAcceptanceState;
        /// <summary>
        /// Third id and index pair; SelectedNextPhaseId further down is a separate Int64 node with
        /// no link to this one.
        /// </summary>
        public virtual Int64ValueNode SelectedPhaseId
        {
            get { return _selectedPhaseId; }
            protected set { _selectedPhaseId = value; }
        }
        private Int64ValueNode _selectedPhaseId;
        public virtual Int32ValueNode SelectedPhaseIndex
        {
            get { return _selectedPhaseIndex; }
            protected set { _selectedPhaseIndex = value; }
        }
        private Int32ValueNode _selectedPhaseIndex;
        /// <summary>
        /// Its type is named ValueNodeCollection rather than CollectionValueNode like most
        /// collections here, yet it is created, registered as a child and polled by IsDirty in the
        /// same way.
        /// </summary>
        public virtual InboxEnvelopeNonComplianceTypeValueNodeCollection NonComplianceTypes
        {
            get { return _nonComplianceTypes; }
            protected set { _nonComplianceTypes = value; }
        }
        private InboxEnvelopeNonComplianceTypeValueNodeCollection _nonComplianceTypes;
        public virtual InboxEnvelopeAcceptanceStateValueNodeCollection AcceptanceStates
        {
            get { return _acceptanceStates; }
            protected set { _acceptanceStates = value; }
        }
        private InboxEnvelopeAcceptanceStateValueNodeCollection _acceptanceStates;
        /// <summary>
        /// FillRequiredModelAttributes reads this node: while it holds a value, the rules installed
        /// there make NonComplianceType and Notes required and OtherNonCompliance conditionally
        /// required.
        /// </summary>
        public virtual InboxEnvelopeNonComplianceModelValueNode NonComplianceInEdition
        {
            get { return _nonComplianceInEdition; }
            protected set { _nonComplianceInEdition = value; }
        }
        private InboxEnvelopeNonComplianceModelValueNode _nonComplianceInEdition;
        public virtual StringValueNode EnvelopeAction
        {
            get { return _envelopeAction; }
            protected set { _envelopeAction = value; }
        }
        private StringValueNode _envelopeAction;
        public virtual InboxEnvelopeNoteModelValueNode NoteInEdition
        {
            get { return _noteInEdition; }
            protected set { _noteInEdition = value; }
        }
        private InboxEnvelopeNoteModelValueNode _noteInEdition;
        public virtual StringValueNode AcceptanceJustification
        {
            get { return _acceptanceJustification; }
            protected set { _acceptanceJustification = value; }
        }
        private StringValueNode _acceptanceJustification;
        public virtual BooleanValueNode DisplayReceiptBeforeOpening
        {
            get { return _displayReceiptBeforeOpening; }
            protected set { _displayReceiptBeforeOpening = value; }
        }
        private BooleanValueNode _displayReceiptBeforeOpening;
        /// <summary>
        /// CurrentRequestUniqueIdentifier and TaskApprovalModelKey are plain string nodes; this
        /// class neither generates nor checks their contents.
        /// </summary>
        public virtual StringValueNode CurrentRequestUniqueIdentifier
        {
            get { return _currentRequestUniqueIdentifier; }
            protected set { _currentRequestUniqueIdentifier = value; }
        }
        private StringValueNode _currentRequestUniqueIdentifier;
        public virtual StringValueNode TaskApprovalModelKey
        {
            get { return _taskApprovalModelKey; }
            protected set { _taskApprovalModelKey = value; }
        }
        private StringValueNode _taskApprovalModelKey;
        /// <summary>
        /// DocumentsSelection and RowIndexOfEnvelope share one node type but are two separate
        /// instances, each with its own value and dirty state.
        /// </summary>
        public virtual LongValuePairModelValueNodeCollectionValueNode DocumentsSelection
        {
            get { return _documentsSelection; }
            protected set { _documentsSelection = value; }
        }
        private LongValuePairModelValueNodeCollectionValueNode _documentsSelection;
        public virtual InboxEnvelopeLotModelValueNodeCollectionValueNode UpdatedLots
        {
            get { return _updatedLots; }
            protected set { _updatedLots = value; }
        }
        private InboxEnvelopeLotModelValueNodeCollectionValueNode _updatedLots;
        public virtual StringValueNode ProcedureTimeZoneCode
        {
            get { return _procedureTimeZoneCode; }
            protected set { _procedureTimeZoneCode = value; }
        }
        private StringValueNode _procedureTimeZoneCode;
        public virtual BooleanValueNode BiddersListIsPublished
        {
            get { return _biddersListIsPublished; }
            protected set { _biddersListIsPublished = value; }
        }
        private BooleanValueNode _biddersListIsPublished;
        public virtual BooleanValueNode BiddersRepliesListIsPublished
        {
            get { return _biddersRepliesListIsPublished; }
            protected set { _biddersRepliesListIsPublished = value; }
        }
        private BooleanValueNode _biddersRepliesListIsPublished;
        public virtual BooleanValueNode HasReplies
        {
            get { return _hasReplies; }
            protected set { _hasReplies = value; }
        }
        private BooleanValueNode _hasReplies;
        public virtual BooleanValueNode IsWaitingForReplies
        {
            get { return _isWaitingForReplies; }
            protected set { _isWaitingForReplies = value; }
        }
        private BooleanValueNode _isWaitingForReplies;
        public virtual StringValueNode IsWaitingForRepliesContent
        {
            get { return _isWaitingForRepliesContent; }
            protected set { _isWaitingForRepliesContent = value; }
        }
        private StringValueNode _isWaitingForRepliesContent;
        public virtual StringValueNode RepliesInQueueWarningTermCode
        {
            get { return _repliesInQueueWarningTermCode; }
            protected set { _repliesInQueueWarningTermCode = value; }
        }
        private StringValueNode _repliesInQueueWarningTermCode;
        public virtual StringValueNode DisclaimerBiddersList
        {
            get { return _disclaimerBiddersList; }
            protected set { _disclaimerBiddersList = value; }
        }
        private StringValueNode _disclaimerBiddersList;
        public virtual BooleanValueNode BiddersListIsPublic
        {
            get { return _biddersListIsPublic; }
            protected set { _biddersListIsPublic = value; }
        }
        private BooleanValueNode _biddersListIsPublic;
        public virtual StringValueNode DisclaimerBiddersProposalsList
        {
            get { return _disclaimerBiddersProposalsList; }
            protected set { _disclaimerBiddersProposalsList = value; }
        }
        private StringValueNode _disclaimerBiddersProposalsList;
        public virtual BooleanValueNode BiddersProposalsListIsPublic
        {
            get { return _biddersProposalsListIsPublic; }
            protected set { _biddersProposalsListIsPublic = value; }
        }
        private BooleanValueNode _biddersProposalsListIsPublic;
        public virtual Int64ValueNode DisplayRetryButtonPhaseId
        {
            get { return _displayRetryButtonPhaseId; }
            protected set { _displayRetryButtonPhaseId = value; }
        }
        private Int64ValueNode _displayRetryButtonPhaseId;
        /// <summary>
        /// Like NonComplianceTypes, this collection type uses the ValueNodeCollection naming and is
        /// handled the same way as the other nodes.
        /// </summary>
        public virtual LotAssessmentStateEnumValueNodeCollection AssessmentLotStates
        {
            get { return _assessmentLotStates; }
            protected set { _assessmentLotStates = value; }
        }
        private LotAssessmentStateEnumValueNodeCollection _assessmentLotStates;
        public virtual LongValuePairModelValueNodeCollectionValueNode RowIndexOfEnvelope
        {
            get { return _rowIndexOfEnvelope; }
            protected set { _rowIndexOfEnvelope = value; }
        }
        private LongValuePairModelValueNodeCollectionValueNode _rowIndexOfEnvelope;
        public virtual BooleanValueNode ShowReceivedOffers
        {
            get { return _showReceivedOffers; }
            protected set { _showReceivedOffers = value; }
        }
        private BooleanValueNode _showReceivedOffers;
        public virtual StringValueNode BusinessOperationName
        {
            get { return _businessOperationName; }
            protected set { _businessOperationName = value; }
        }
        private StringValueNode _businessOperationName;
        public virtual StringValueNode ProcurementProfileName
        {
            get { return _procurementProfileName; }
            protected set { _procurementProfileName = value; }
        }
        private StringValueNode _procurementProfileName;
        public virtual StringValueNode ProcurementProfileUniqueName
        {
            get { return _procurementProfileUniqueName; }
            protected set { _procurementProfileUniqueName = value; }
        }
        private StringValueNode _procurementProfileUniqueName;
        public virtual BooleanValueNode HasAssessmentInProcedureInbox
        {
            get { return _hasAssessmentInProcedureInbox; }
            protected set { _hasAssessmentInProcedureInbox = value; }
        }
        private BooleanValueNode _hasAssessmentInProcedureInbox;
        public virtual BooleanValueNode ShowOpenEnvelope
        {
            get { return _showOpenEnvelope; }
            protected set { _showOpenEnvelope = value; }
        }
        private BooleanValueNode _showOpenEnvelope;
        public virtual BooleanValueNode ShowEnvelopeCountdown
        {
            get { return _showEnvelopeCountdown; }
            protected set { _showEnvelopeCountdown = value; }
        }
        private BooleanValueNode _showEnvelopeCountdown;
        /// <summary>
        /// AllNotes, AllNonCompliances and AllActionLogs are three collection nodes created side by
        /// side; this class does not add NoteInEdition or NonComplianceInEdition to them.
        /// </summary>
        public virtual InboxEnvelopeNoteModelValueNodeCollectionValueNode AllNotes
        {
            get { return _allNotes; }
            protected set { _allNotes = value; }
        }
        private InboxEnvelopeNoteModelValueNodeCollectionValueNode _allNotes;
        public virtual InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode AllNonCompliances
        {
            get { return _allNonCompliances; }
            protected set { _allNonCompliances = value; }
        }
        private InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode _allNonCompliances;
        public virtual InboxEnvelopeActionModelValueNodeCollectionValueNode AllActionLogs
        {
            get { return _allActionLogs; }
            protected set { _allActionLogs = value; }
        }
        private InboxEnvelopeActionModelValueNodeCollectionValueNode _allActionLogs;
        public virtual StringValueNode JustificationToAcceptEnvelopeAfterRefuse
        {
            get { return _justificationToAcceptEnvelopeAfterRefuse; }
            protected set { _justificationToAcceptEnvelopeAfterRefuse = value; }
        }
        private StringValueNode _justificationToAcceptEnvelopeAfterRefuse;
        public virtual BooleanValueNode CanRedirectToAward
        {
            get { return _canRedirectToAward; }
            protected set { _canRedirectToAward = value; }
        }
        private BooleanValueNode _canRedirectToAward;
        public virtual BooleanValueNode CanRedirectToComparativeAnalysis
        {
            get { return _canRedirectToComparativeAnalysis; }
            protected set { _canRedirectToComparativeAnalysis = value; }
        }
        private BooleanValueNode _canRedirectToComparativeAnalysis;
        /// <summary>
        /// The constructor and IsDirty refer to this property and its field by these exact names,
        /// so a rename has to cover the property, the field and both of those places.
        /// </summary>
        public virtual BooleanValueNode CanRedirecToEvaluation
        {
            get { return _canRedirecToEvaluation; }
            protected set { _canRedirecToEvaluation = value; }
        }
        private BooleanValueNode _canRedirecToEvaluation;
        /// <summary>
        /// A second StepMetaDataModelValueNode instance next to CurrentStep; the two are
        /// independent and each is polled by IsDirty.
        /// </summary>
        public virtual StepMetaDataModelValueNode BuyerDossierCurrentStep
        {
            get { return _buyerDossierCurrentStep; }
            protected set { _buyerDossierCurrentStep = value; }
        }
        private StepMetaDataModelValueNode _buyerDossierCurrentStep;
        public virtual BooleanValueNode HasLots
        {
            get { return _hasLots; }
            protected set { _hasLots = value; }
        }
        private BooleanValueNode _hasLots;
        /// <summary>
        /// TotalDecimalPlaces is an Int32 node and TotalDecimalDigits below is an Int16 node;
        /// nothing here derives one from the other.
        /// </summary>
        public virtual Int32ValueNode TotalDecimalPlaces
        {
            get { return _totalDecimalPlaces; }
            protected set { _totalDecimalPlaces = value; }
        }
        private Int32ValueNode _totalDecimalPlaces;
        /// <summary>
        /// CurrentTeam's node type comes from the ProcedureTeams models; like every other node it
        /// is a child of this root and part of the dirty check.
        /// </summary>
        public virtual ProcedureTeamModelValueNode CurrentTeam
        {
            get { return _currentTeam; }
            protected set { _currentTeam = value; }
        }
        private ProcedureTeamModelValueNode _currentTeam;
        public virtual BooleanValueNode AllowAcceptanceStateEnvelopeAfterOpeningPhase
        {
            get { return _allowAcceptanceStateEnvelopeAfterOpeningPhase; }
            protected set { _allowAcceptanceStateEnvelopeAfterOpeningPhase = value; }
        }
        private BooleanValueNode _allowAcceptanceStateEnvelopeAfterOpeningPhase;
        public virtual Int16ValueNode TotalDecimalDigits
        {
            get { return _totalDecimalDigits; }
            protected set { _totalDecimalDigits = value; }
        }
        private Int16ValueNode _totalDecimalDigits;
        public virtual StringValueNode CurrencyCode
        {
            get { return _currencyCode; }
            protected set { _currencyCode = value; }
        }
        private StringValueNode _currencyCode;
        public virtual BooleanValueNode AllowSignatures
        {
            get { return _allowSignatures; }
            protected set { _allowSignatures = value; }
        }
        private BooleanValueNode _allowSignatures;
        public virtual StringValueNode ChangeReplyAssessmentCallBackAction
        {
            get { return _changeReplyAssessmentCallBackAction; }
            protected set { _changeReplyAssessmentCallBackAction = value; }
        }
        private StringValueNode _changeReplyAssessmentCallBackAction;
        public virtual BooleanValueNode HasWaitingReplies
        {
            get { return _hasWaitingReplies; }
            protected set { _hasWaitingReplies = value; }
        }
        private BooleanValueNode _hasWaitingReplies;
        public virtual BooleanValueNode HasEvaluations
        {
            get { return _hasEvaluations; }
            protected set { _hasEvaluations = value; }
        }
        private BooleanValueNode _hasEvaluations;
        public virtual Int64ValueNode SelectedNextPhaseId
        {
            get { return _selectedNextPhaseId; }
            protected set { _selectedNextPhaseId = value; }
        }
        private Int64ValueNode _selectedNextPhaseId;
        public virtual StringValueNode ChangeReplyAssessmentModelKey
        {
            get { return _changeReplyAssessmentModelKey; }
            protected set { _changeReplyAssessmentModelKey = value; }
        }
        private StringValueNode _changeReplyAssessmentModelKey;
        /// <summary>
        /// True as soon as one source reports a change: the || chain short-circuits left to right,
        /// so base.IsDirty is evaluated first and, if it is true, no node is asked. For example, if
        /// only _currencyCode is dirty, every node before it returns false and the chain stops at
        /// _currencyCode without asking the four after it. A node property added to the class but
        /// left out of this chain never makes the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every field is dereferenced without a null check; the constructor sets each one,
                // so this only throws if a derived class later assigns null through a protected
                // setter.
                return base.IsDirty
                    || _currentStep.IsDirty
                    || _supplierBusinessCardName.IsDirty
                    || _nextOpeningDateTime.IsDirty
                    || _currentInbox.IsDirty
                    || _openingPhases.IsDirty
                    || _decryptionFinished.IsDirty
                    || _viewOptions.IsDirty
                    || _currentView.IsDirty
                    || _involvedParties.IsDirty
                    || _selectedEnvelopeId.IsDirty
                    || _userOverrideEnvelopeState.IsDirty
                    || _selectedEnvelopeIsIndivisible.IsDirty
                    || _hasWorkflow.IsDirty
                    || _selectedEnvelopeIndex.IsDirty
                    || _selectedLotId.IsDirty
                    || _selectedLotIndex.IsDirty
                    || _selectedAcceptanceState.IsDirty
                    || _selectedPhaseId.IsDirty
                    || _selectedPhaseIndex.IsDirty
                    || _nonComplianceTypes.IsDirty
                    || _acceptanceStates.IsDirty
                    || _nonComplianceInEdition.IsDirty
                    || _envelopeAction.IsDirty
                    || _noteInEdition.IsDirty
                    || _acceptanceJustification.IsDirty
                    || _displayReceiptBeforeOpening.IsDirty
                    || _currentRequestUniqueIdentifier.IsDirty
                    || _taskApprovalModelKey.IsDirty
                    || _documentsSelection.IsDirty
                    || _updatedLots.IsDirty
                    || _procedureTimeZoneCode.IsDirty
                    || _biddersListIsPublished.IsDirty
                    || _biddersRepliesListIsPublished.IsDirty
                    || _hasReplies.IsDirty
                    || _isWaitingForReplies.IsDirty
                    || _isWaitingForRepliesContent.IsDirty
                    || _repliesInQueueWarningTermCode.IsDirty
                    || _disclaimerBiddersList.IsDirty
                    || _biddersListIsPublic.IsDirty
                    || _disclaimerBiddersProposalsList.IsDirty
                    || _biddersProposalsListIsPublic.IsDirty
                    || _displayRetryButtonPhaseId.IsDirty
                    || _assessmentLotStates.IsDirty
                    || _rowIndexOfEnvelope.IsDirty
                    || _showReceivedOffers.IsDirty
                    || _businessOperationName.IsDirty
                    || _procurementProfileName.IsDirty
                    || _procurementProfileUniqueName.IsDirty
                    || _hasAssessmentInProcedureInbox.IsDirty
                    || _showOpenEnvelope.IsDirty
                    || _showEnvelopeCountdown.IsDirty
                    || _allNotes.IsDirty
                    || _allNonCompliances.IsDirty
                    || _allActionLogs.IsDirty
                    || _justificationToAcceptEnvelopeAfterRefuse.IsDirty
                    || _canRedirectToAward.IsDirty
                    || _canRedirectToComparativeAnalysis.IsDirty
                    || _canRedirecToEvaluation.IsDirty
                    || _buyerDossierCurrentStep.IsDirty
                    || _hasLots.IsDirty
                    || _totalDecimalPlaces.IsDirty
                    || _currentTeam.IsDirty
                    || _allowAcceptanceStateEnvelopeAfterOpeningPhase.IsDirty
                    || _totalDecimalDigits.IsDirty
                    || _currencyCode.IsDirty
                    || _allowSignatures.IsDirty
                    || _changeReplyAssessmentCallBackAction.IsDirty
                    || _hasWaitingReplies.IsDirty
                    || _hasEvaluations.IsDirty
                    || _selectedNextPhaseId.IsDirty
                    || _changeReplyAssessmentModelKey.IsDirty;
            }
        }
        /// <summary>
        /// Either argument may be null: a null initAction makes InitAction default to Update on its
        /// first read, and a null initPerspective makes CurrentPerspective read as Default; a
        /// non-null argument fixes the value from the start.
        /// </summary>
        public ProcedureInboxEditModelGenerated(ProcedureInboxEditInitActionEnum? initAction, ProcedureInboxEditPerspectiveEnum? initPerspective)
       {
            // Both values are stored exactly as given; any defaulting happens later, in the
            // getters.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The root node gets the fixed name "ProcedureInboxEditModel" and this instance as its
            // owner, so every derived model shares that name.
            this.NodeId = new NodeIdentifier() { Name = "ProcedureInboxEditModel", Owner = this };
            // Each node is created and then handed to AddChildNode through its property getter.
            // Because the properties are virtual, a derived override of a getter runs here before
            // the derived constructor's body, and whatever that override returns is what gets
            // registered.
            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            SupplierBusinessCardName = new StringValueNode();
            this.AddChildNode(SupplierBusinessCardName);
            NextOpeningDateTime = new DateTimeValueNode();
            this.AddChildNode(NextOpeningDateTime);
            CurrentInbox = new ProcedureInboxModelValueNode();
            this.AddChildNode(CurrentInbox);
            OpeningPhases = new OpeningPhaseModelValueNodeCollectionValueNode();
            this.AddChildNode(OpeningPhases);
            DecryptionFinished = new BooleanValueNode();
            this.AddChildNode(DecryptionFinished);
            ViewOptions = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(ViewOptions);
            CurrentView = new StringValueNode();
            this.AddChildNode(CurrentView);
            InvolvedParties = new ProcedureInboxPartyModelValueNodeCollectionValueNode();
            this.AddChildNode(InvolvedParties);
            SelectedEnvelopeId = new Int64ValueNode();
            this.AddChildNode(SelectedEnvelopeId);
            UserOverrideEnvelopeState = new BooleanValueNode();
            this.AddChildNode(UserOverrideEnvelopeState);
            SelectedEnvelopeIsIndivisible = new BooleanValueNode();
            this.AddChildNode(SelectedEnvelopeIsIndivisible);
            HasWorkflow = new BooleanValueNode();
            this.AddChildNode(HasWorkflow);
            SelectedEnvelopeIndex = new Int32ValueNode();
            this.AddChildNode(SelectedEnvelopeIndex);
            SelectedLotId = new Int64ValueNode();
            this.AddChildNode(SelectedLotId);
            SelectedLotIndex = new Int32ValueNode();
            this.AddChildNode(SelectedLotIndex);
            SelectedAcceptanceState = new InboxEnvelopeAcceptanceStateValueNode();
            this.AddChildNode(SelectedAcceptanceState);
            SelectedPhaseId = new Int64ValueNode();
            this.AddChildNode(SelectedPhaseId);
            SelectedPhaseIndex = new Int32ValueNode();
            this.AddChildNode(SelectedPhaseIndex);
            NonComplianceTypes = new InboxEnvelopeNonComplianceTypeValueNodeCollection();
            this.AddChildNode(NonComplianceTypes);
            AcceptanceStates = new InboxEnvelopeAcceptanceStateValueNodeCollection();
            this.AddChildNode(AcceptanceStates);
            // The node is created here, but whether it holds a value is up to the node;
            // FillRequiredModelAttributes tests HasValue before touching it.
            NonComplianceInEdition = new InboxEnvelopeNonComplianceModelValueNode();
            this.AddChildNode(NonComplianceInEdition);
            EnvelopeAction = new StringValueNode();
            this.AddChildNode(EnvelopeAction);
            NoteInEdition = new InboxEnvelopeNoteModelValueNode();
            this.AddChildNode(NoteInEdition);
            AcceptanceJustification = new StringValueNode();
            this.AddChildNode(AcceptanceJustification);
            DisplayReceiptBeforeOpening = new BooleanValueNode();
            this.AddChildNode(DisplayReceiptBeforeOpening);
            CurrentRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(CurrentRequestUniqueIdentifier);
            TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);
            DocumentsSelection = new LongValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(DocumentsSelection);
            UpdatedLots = new InboxEnvelopeLotModelValueNodeCollectionValueNode();
            this.AddChildNode(UpdatedLots);
            ProcedureTimeZoneCode = new StringValueNode();
            this.AddChildNode(ProcedureTimeZoneCode);
            BiddersListIsPublished = new BooleanValueNode();
            this.AddChildNode(BiddersListIsPublished);
            BiddersRepliesListIsPublished = new BooleanValueNode();
            this.AddChildNode(BiddersRepliesListIsPublished);
            HasReplies = new BooleanValueNode();
            this.AddChildNode(HasReplies);
            IsWaitingForReplies = new BooleanValueNode();
            this.AddChildNode(IsWaitingForReplies);
            IsWaitingForRepliesContent = new StringValueNode();
            this.AddChildNode(IsWaitingForRepliesContent);
            RepliesInQueueWarningTermCode = new StringValueNode();
            this.AddChildNode(RepliesInQueueWarningTermCode);
            DisclaimerBiddersList = new StringValueNode();
            this.AddChildNode(DisclaimerBiddersList);
            BiddersListIsPublic = new BooleanValueNode();
            this.AddChildNode(BiddersListIsPublic);
            DisclaimerBiddersProposalsList = new StringValueNode();
            this.AddChildNode(DisclaimerBiddersProposalsList);
            BiddersProposalsListIsPublic = new BooleanValueNode();
            this.AddChildNode(BiddersProposalsListIsPublic);
            DisplayRetryButtonPhaseId = new Int64ValueNode();
            this.AddChildNode(DisplayRetryButtonPhaseId);
            AssessmentLotStates = new LotAssessmentStateEnumValueNodeCollection();
            this.AddChildNode(AssessmentLotStates);
            RowIndexOfEnvelope = new LongValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(RowIndexOfEnvelope);
            ShowReceivedOffers = new BooleanValueNode();
            this.AddChildNode(ShowReceivedOffers);
            BusinessOperationName = new StringValueNode();
            this.AddChildNode(BusinessOperationName);
            ProcurementProfileName = new StringValueNode();
            this.AddChildNode(ProcurementProfileName);
            ProcurementProfileUniqueName = new StringValueNode();
            this.AddChildNode(ProcurementProfileUniqueName);
            HasAssessmentInProcedureInbox = new BooleanValueNode();
            this.AddChildNode(HasAssessmentInProcedureInbox);
            ShowOpenEnvelope = new BooleanValueNode();
            this.AddChildNode(ShowOpenEnvelope);
            ShowEnvelopeCountdown = new BooleanValueNode();
            this.AddChildNode(ShowEnvelopeCountdown);
            AllNotes = new InboxEnvelopeNoteModelValueNodeCollectionValueNode();
            this.AddChildNode(AllNotes);
            AllNonCompliances = new InboxEnvelopeNonComplianceModelValueNodeCollectionValueNode();
            this.AddChildNode(AllNonCompliances);
            AllActionLogs = new InboxEnvelopeActionModelValueNodeCollectionValueNode();
            this.AddChildNode(AllActionLogs);
            JustificationToAcceptEnvelopeAfterRefuse = new StringValueNode();
            this.AddChildNode(JustificationToAcceptEnvelopeAfterRefuse);
            CanRedirectToAward = new BooleanValueNode();
            this.AddChildNode(CanRedirectToAward);
            CanRedirectToComparativeAnalysis = new BooleanValueNode();
            this.AddChildNode(CanRedirectToComparativeAnalysis);
            CanRedirecToEvaluation = new BooleanValueNode();
            this.AddChildNode(CanRedirecToEvaluation);
            BuyerDossierCurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(BuyerDossierCurrentStep);
            HasLots = new BooleanValueNode();
            this.AddChildNode(HasLots);
            TotalDecimalPlaces = new Int32ValueNode();
            this.AddChildNode(TotalDecimalPlaces);
            CurrentTeam = new ProcedureTeamModelValueNode();
            this.AddChildNode(CurrentTeam);
            AllowAcceptanceStateEnvelopeAfterOpeningPhase = new BooleanValueNode();
            this.AddChildNode(AllowAcceptanceStateEnvelopeAfterOpeningPhase);
            // TotalDecimalDigits is the only Int16ValueNode in the model.
            TotalDecimalDigits = new Int16ValueNode();
            this.AddChildNode(TotalDecimalDigits);
            CurrencyCode = new StringValueNode();
            this.AddChildNode(CurrencyCode);
            AllowSignatures = new BooleanValueNode();
            this.AddChildNode(AllowSignatures);
            ChangeReplyAssessmentCallBackAction = new StringValueNode();
            this.AddChildNode(ChangeReplyAssessmentCallBackAction);
            HasWaitingReplies = new BooleanValueNode();
            this.AddChildNode(HasWaitingReplies);
            HasEvaluations = new BooleanValueNode();
            this.AddChildNode(HasEvaluations);
            SelectedNextPhaseId = new Int64ValueNode();
            this.AddChildNode(SelectedNextPhaseId);
            // The constructor, the property declarations and the IsDirty chain list the nodes in
            // the same order, which makes it easy to check that a new node appears in all three.
            ChangeReplyAssessmentModelKey = new StringValueNode();
            this.AddChildNode(ChangeReplyAssessmentModelKey);
            // The validator is attached only after every child node exists, and each model
            // instance gets its own validator object.
            this.Validator = new ProcedureInboxEditModelValidator();
       }
        /// <summary>
        /// Installs delegate-backed required flags on three attributes of the non-compliance being
        /// edited. The delegates run when required-ness is read later, not now, so the
        /// OtherNonCompliance rule follows NonComplianceType as it changes. Calling again replaces
        /// the wrappers with new ones, while calling when NonComplianceInEdition has no value
        /// leaves the attributes as they were.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // Each of the three rules repeats this test on its own; the value is then cast to
            // InboxEnvelopeNonComplianceModelGenerated, so a value of any other runtime type makes
            // the cast throw InvalidCastException.
            if (NonComplianceInEdition.HasValue)
            {
                ((InboxEnvelopeNonComplianceModelGenerated)(NonComplianceInEdition.Value)).NonComplianceType.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    // Constant true: while this wrapper is in place, NonComplianceType is always
                    // required.
                    return true;
                });
            }
            // OtherNonCompliance gets a conditional rule instead of a constant one.
            if (NonComplianceInEdition.HasValue)
            {
                ((InboxEnvelopeNonComplianceModelGenerated)(NonComplianceInEdition.Value)).OtherNonCompliance.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    // Required only when a type is chosen and it equals Other. For example, with
                    // no type selected the HasValue test gives false without reading Value; with
                    // Other selected the result is true; with any other type it is false. Casting
                    // the enum to int and back yields the same Other value. The lambda reads
                    // NonComplianceInEdition.Value again on each evaluation instead of keeping the
                    // object that was present at install time.
                    return ((InboxEnvelopeNonComplianceModelGenerated)(NonComplianceInEdition.Value)).NonComplianceType.HasValue && ((InboxEnvelopeNonComplianceModelGenerated)(NonComplianceInEdition.Value)).NonComplianceType.Value==((InboxEnvelopeNonComplianceTypeDataContract)(int)AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract.Other);
                });
            }
            // Notes gets the same constant rule as NonComplianceType.
            if (NonComplianceInEdition.HasValue)
            {
                ((InboxEnvelopeNonComplianceModelGenerated)(NonComplianceInEdition.Value)).Notes.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
                {
                    // Always true, so Notes is required whenever this wrapper is consulted.
                    return true;
                });
            }
        }
    }
}
