/*
 * Defines an abstract, serializable edit model for a procedure assessment screen, built as a tree
 * of value nodes. Each piece of screen state is held in its own child node: the current step,
 * assessment, inbox and reply, the reply collections, the selected lot, envelope and phase ids and
 * indexes, the publication flags, the disclaimers, the process codes and several keys. The
 * constructor creates all of these nodes, attaches them under a named root identifier and then
 * assigns a validator. The model reports itself dirty when the base model or any one of those
 * child nodes is dirty. The init action and the perspective are nullable and fall back to defaults
 * when read.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.ReferenceData.Services.Contracts.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Filters;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The attribute makes the private fields, including the two nullable enum fields, part of the
    /// serialized state. An init action that was never read therefore round-trips as null and is
    /// only defaulted on its first read afterwards.
    /// </summary>
    [Serializable()]
    public abstract class ProcedureAssessmentEditModelGenerated
        : MVCInstanceModelBase
    {
        /// <summary>
        /// A null value means no init action has been given yet. The getter below turns that null
        /// into a stored default.
        /// </summary>
        private ProcedureAssessmentEditInitActionEnum? _initAction;
        public ProcedureAssessmentEditInitActionEnum InitAction
        {
            get
            {
                // The first read with no value writes Update into the field, so later reads and
                // any serialization see Update rather than null. For example, constructing with a
                // null initAction and then reading InitAction leaves _initAction holding Update.
                if (!_initAction.HasValue)
                {
                    _initAction = ProcedureAssessmentEditInitActionEnum.Update;

                }
                // This cannot throw, because the branch above guarantees the field has a value by
                // this point.
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike the init action, a missing perspective is never written back. Every read while
        /// the field is null returns Default, and the field itself stays null.
        /// </summary>
        private ProcedureAssessmentEditPerspectiveEnum? _enumCurrentPerspective = null;
        public ProcedureAssessmentEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // If the constructor received a null initPerspective, this branch is taken. It
                // keeps being taken until the setter assigns a real value.
                if (_enumCurrentPerspective == null)
                {
                    return ProcedureAssessmentEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }
        private List<String> availableScreenCodes;
        /// <summary>
        /// Each node field below has a virtual getter and a protected setter. Outside code can read
        /// or modify the node's contents but cannot replace the node itself; only this class and
        /// subclasses can swap it.
        /// </summary>
        private StepMetaDataModelValueNode _currentStep;
        /// <summary>
        /// Replacing a node through this setter does not attach the new node to the tree. Only the
        /// constructor calls AddChildNode, so a replacement would need its own AddChildNode call.
        /// </summary>
        public virtual StepMetaDataModelValueNode CurrentStep { get { return _currentStep; } protected set { _currentStep = value; } }
        private ProcedureAssessmentModelValueNode _currentAssessment;
        public virtual ProcedureAssessmentModelValueNode CurrentAssessment { get { return _currentAssessment; } protected set { _currentAssessment = value; } }
        private ReplyAnalysisModelValueNodeCollectionValueNode _replyAnalysis;
        public virtual ReplyAnalysisModelValueNodeCollectionValueNode ReplyAnalysis { get { return _replyAnalysis; } protected set { _replyAnalysis = value; } }
        private ProcedureInboxModelValueNode _currentInbox;
        public virtual ProcedureInboxModelValueNode CurrentInbox { get { return _currentInbox; } protected set { _currentInbox = value; } }
        private ReplyAnalysisModelValueNode _currentReply;
        public virtual ReplyAnalysisModelValueNode CurrentReply { get { return _currentReply; } protected set { _currentReply = value; } }
        private StringValueNode _currentReplyUniqueIdentifier;
        /// <summary>
        /// Unique identifiers are kept as string nodes, separately from the node objects they refer
        /// to. Nothing in this class keeps an identifier in step with the matching node.
        /// </summary>
        public virtual StringValueNode CurrentReplyUniqueIdentifier { get { return _currentReplyUniqueIdentifier; } protected set { _currentReplyUniqueIdentifier = value; } }
        private ProcedureBiddersRepliesListToPublishModelValueNode _currentBiddersRepliesList;
        public virtual ProcedureBiddersRepliesListToPublishModelValueNode CurrentBiddersRepliesList { get { return _currentBiddersRepliesList; } protected set { _currentBiddersRepliesList = value; } }
        private StringValueNode _currentRequestUniqueIdentifier;
        public virtual StringValueNode CurrentRequestUniqueIdentifier { get { return _currentRequestUniqueIdentifier; } protected set { _currentRequestUniqueIdentifier = value; } }
        private ReplyAnalysisBidAssessmentHelperModelValueNodeCollectionValueNode _replyAnalysisBidAssessment;
        public virtual ReplyAnalysisBidAssessmentHelperModelValueNodeCollectionValueNode ReplyAnalysisBidAssessment { get { return _replyAnalysisBidAssessment; } protected set { _replyAnalysisBidAssessment = value; } }
        private OpeningPhaseModelValueNodeCollectionValueNode _openingPhases;
        public virtual OpeningPhaseModelValueNodeCollectionValueNode OpeningPhases { get { return _openingPhases; } protected set { _openingPhases = value; } }
        private BooleanValueNode _displayReceiptBeforeOpening;
        public virtual BooleanValueNode DisplayReceiptBeforeOpening { get { return _displayReceiptBeforeOpening; } protected set { _displayReceiptBeforeOpening = value; } }
        private LongValuePairModelValueNodeCollectionValueNode _documentsSelection;
        /// <summary>
        /// This collection holds long-keyed value pairs for document selection. Like the other
        /// collections, it is created empty in the constructor.
        /// </summary>
        public virtual LongValuePairModelValueNodeCollectionValueNode DocumentsSelection { get { return _documentsSelection; } protected set { _documentsSelection = value; } }
        /// <summary>
        /// This is a second assessment node alongside CurrentAssessment, with the same type but a
        /// separate instance. Each is created and attached separately, and each is checked
        /// separately for dirtiness.
        /// </summary>
        private ProcedureAssessmentModelValueNode _currentProcedureAssessment;
        public virtual ProcedureAssessmentModelValueNode CurrentProcedureAssessment { get { return _currentProcedureAssessment; } protected set { _currentProcedureAssessment = value; } }
        private StringValueNode _supplierName;
        public virtual StringValueNode SupplierName { get { return _supplierName; } protected set { _supplierName = value; } }
        private StringValueNode _taskApprovalModelKey;
        public virtual StringValueNode TaskApprovalModelKey { get { return _taskApprovalModelKey; } protected set { _taskApprovalModelKey = value; } }
        private StringValueNode _procedureInboxUniqueIdentifier;
        public virtual StringValueNode ProcedureInboxUniqueIdentifier { get { return _procedureInboxUniqueIdentifier; } protected set { _procedureInboxUniqueIdentifier = value; } }
        private InboxEnvelopeActionModelValueNode _actionInEdition;
        public virtual InboxEnvelopeActionModelValueNode ActionInEdition { get { return _actionInEdition; } protected set { _actionInEdition = value; } }
        private StringValueNode _acceptanceJustification;
        public virtual StringValueNode AcceptanceJustification { get { return _acceptanceJustification; } protected set { _acceptanceJustification = value; } }
        private InboxEnvelopeAcceptanceStateValueNode _selectedAcceptanceState;
        public virtual InboxEnvelopeAcceptanceStateValueNode SelectedAcceptanceState { get { return _selectedAcceptanceState; } protected set { _selectedAcceptanceState = value; } }
        private InboxEnvelopeAcceptanceStateValueNodeCollection _acceptanceStates;
        public virtual InboxEnvelopeAcceptanceStateValueNodeCollection AcceptanceStates { get { return _acceptanceStates; } protected set { _acceptanceStates = value; } }
        private Int64ValueNode _selectedLotId;
        /// <summary>
        /// The lot, envelope and phase selections are each stored twice: as a 64-bit id and as a
        /// 32-bit index. This class sets neither from the other, so whoever writes one is
        /// responsible for the other.
        /// </summary>
        public virtual Int64ValueNode SelectedLotId { get { return _selectedLotId; } protected set { _selectedLotId = value; } }
        private Int32ValueNode _selectedLotIndex;
        public virtual Int32ValueNode SelectedLotIndex { get { return _selectedLotIndex; } protected set { _selectedLotIndex = value; } }
        private Int64ValueNode _selectedEnvelopeId;
        public virtual Int64ValueNode SelectedEnvelopeId { get { return _selectedEnvelopeId; } protected set { _selectedEnvelopeId = value; } }
        private Int32ValueNode _selectedEnvelopeIndex;
        public virtual Int32ValueNode SelectedEnvelopeIndex { get { return _selectedEnvelopeIndex; } protected set { _selectedEnvelopeIndex = value; } }
        private Int32ValueNode _selectedPhaseIndex;
        public virtual Int32ValueNode SelectedPhaseIndex { get { return _selectedPhaseIndex; } protected set { _selectedPhaseIndex = value; } }
        private Int64ValueNode _selectedPhaseId;
        public virtual Int64ValueNode SelectedPhaseId { get { return _selectedPhaseId; } protected set { _selectedPhaseId = value; } }
        private StringValueNode _assessmentDocUniqueName;
        public virtual StringValueNode AssessmentDocUniqueName { get { return _assessmentDocUniqueName; } protected set { _assessmentDocUniqueName = value; } }
        private StringValueNode _disclaimerBiddersList;
        public virtual StringValueNode DisclaimerBiddersList { get { return _disclaimerBiddersList; } protected set { _disclaimerBiddersList = value; } }
        private BooleanValueNode _biddersListIsPublic;
        public virtual BooleanValueNode BiddersListIsPublic { get { return _biddersListIsPublic; } protected set { _biddersListIsPublic = value; } }
        private StringValueNode _disclaimerBiddersProposalsList;
        public virtual StringValueNode DisclaimerBiddersProposalsList { get { return _disclaimerBiddersProposalsList; } protected set { _disclaimerBiddersProposalsList = value; } }
        private BooleanValueNode _biddersProposalsListIsPublic;
        public virtual BooleanValueNode BiddersProposalsListIsPublic { get { return _biddersProposalsListIsPublic; } protected set { _biddersProposalsListIsPublic = value; } }
        /// <summary>
        /// The published flags are independent of the matching IsPublic flags above. No code here
        /// derives one from the other.
        /// </summary>
        private BooleanValueNode _biddersListIsPublished;
        public virtual BooleanValueNode BiddersListIsPublished { get { return _biddersListIsPublished; } protected set { _biddersListIsPublished = value; } }
        private BooleanValueNode _biddersRepliesListIsPublished;
        public virtual BooleanValueNode BiddersRepliesListIsPublished { get { return _biddersRepliesListIsPublished; } protected set { _biddersRepliesListIsPublished = value; } }
        private StringValueNode _processCodeBuyer;
        public virtual StringValueNode ProcessCodeBuyer { get { return _processCodeBuyer; } protected set { _processCodeBuyer = value; } }
        private StringValueNode _processCodeSupplier;
        public virtual StringValueNode ProcessCodeSupplier { get { return _processCodeSupplier; } protected set { _processCodeSupplier = value; } }
        private StringValueNode _procedureTimeZoneCode;
        public virtual StringValueNode ProcedureTimeZoneCode { get { return _procedureTimeZoneCode; } protected set { _procedureTimeZoneCode = value; } }
        private StringValueNode _replyAssessmentEditModelKey;
        public virtual StringValueNode ReplyAssessmentEditModelKey { get { return _replyAssessmentEditModelKey; } protected set { _replyAssessmentEditModelKey = value; } }

        /// <summary>
        /// The override widens the base dirty check to cover every node created in the constructor.
        /// A change to any field on the screen therefore marks the whole model as changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The chain short-circuits at the first dirty node. It reads the private fields
                // directly, not the virtual properties, so overriding a property does not change
                // what is checked here. Every node field must be non-null when this runs, because
                // each one is dereferenced without a null test. For example, if only
                // SelectedPhaseId has changed, the checks run through every earlier node and stop
                // at _selectedPhaseId.
                return (base.IsDirty
                        || _currentStep.IsDirty
                        || _currentAssessment.IsDirty
                        || _replyAnalysis.IsDirty
                        || _currentInbox.IsDirty
                        || _currentReply.IsDirty
                        || _currentReplyUniqueIdentifier.IsDirty
                        || _currentBiddersRepliesList.IsDirty
                        || _currentRequestUniqueIdentifier.IsDirty
                        || _replyAnalysisBidAssessment.IsDirty
                        || _openingPhases.IsDirty
                        || _displayReceiptBeforeOpening.IsDirty
                        || _documentsSelection.IsDirty
                        || _currentProcedureAssessment.IsDirty
                        || _supplierName.IsDirty
                        || _taskApprovalModelKey.IsDirty
                        || _procedureInboxUniqueIdentifier.IsDirty
                        || _actionInEdition.IsDirty
                        || _acceptanceJustification.IsDirty
                        || _selectedAcceptanceState.IsDirty
                        || _acceptanceStates.IsDirty
                        || _selectedLotId.IsDirty
                        || _selectedLotIndex.IsDirty
                        || _selectedEnvelopeId.IsDirty
                        || _selectedEnvelopeIndex.IsDirty
                        || _selectedPhaseIndex.IsDirty
                        || _selectedPhaseId.IsDirty
                        || _assessmentDocUniqueName.IsDirty
                        || _disclaimerBiddersList.IsDirty
                        || _biddersListIsPublic.IsDirty
                        || _disclaimerBiddersProposalsList.IsDirty
                        || _biddersProposalsListIsPublic.IsDirty
                        || _biddersListIsPublished.IsDirty
                        || _biddersRepliesListIsPublished.IsDirty
                        || _processCodeBuyer.IsDirty
                        || _processCodeSupplier.IsDirty
                        || _procedureTimeZoneCode.IsDirty
                        || _replyAssessmentEditModelKey.IsDirty
                        );
            }
        }

        /// <summary>
        /// Null arguments are stored as they are; the defaulting to Update and Default happens
        /// lazily in the two getters. Every node is created and added as a child before the
        /// validator is assigned, so the validator is set last, once the full tree exists.
        /// </summary>
        public ProcedureAssessmentEditModelGenerated(ProcedureAssessmentEditInitActionEnum? initAction, ProcedureAssessmentEditPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The root identifier uses a fixed name and points its Owner back at this instance.
            // Nodes added below it become children of this named root.
            this.NodeId = new NodeIdentifier()
            {
                Name = "ProcedureAssessmentEditModel",
                Owner = this,
            };
            // Each node is assigned through its setter and then passed to AddChildNode by reading
            // the property back. Every node is attached exactly once, in the same order as the
            // fields are declared and as IsDirty checks them.
            this.CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            this.CurrentAssessment = new ProcedureAssessmentModelValueNode();
            this.AddChildNode(CurrentAssessment);
            // The collection nodes start with no items. Filling them is left to code outside this
            // constructor.
            this.ReplyAnalysis = new ReplyAnalysisModelValueNodeCollectionValueNode();
            this.AddChildNode(ReplyAnalysis);
            this.CurrentInbox = new ProcedureInboxModelValueNode();
            this.AddChildNode(CurrentInbox);
            this.CurrentReply = new ReplyAnalysisModelValueNode();
            this.AddChildNode(CurrentReply);
            this.CurrentReplyUniqueIdentifier = new StringValueNode();
            this.AddChildNode(CurrentReplyUniqueIdentifier);
            this.CurrentBiddersRepliesList = new ProcedureBiddersRepliesListToPublishModelValueNode();
            this.AddChildNode(CurrentBiddersRepliesList);
            this.CurrentRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(CurrentRequestUniqueIdentifier);
            this.ReplyAnalysisBidAssessment = new ReplyAnalysisBidAssessmentHelperModelValueNodeCollectionValueNode();
            this.AddChildNode(ReplyAnalysisBidAssessment);
            this.OpeningPhases = new OpeningPhaseModelValueNodeCollectionValueNode();
            this.AddChildNode(OpeningPhases);
            this.DisplayReceiptBeforeOpening = new BooleanValueNode();
            this.AddChildNode(DisplayReceiptBeforeOpening);
            this.DocumentsSelection = new LongValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(DocumentsSelection);
            this.CurrentProcedureAssessment = new ProcedureAssessmentModelValueNode();
            this.AddChildNode(CurrentProcedureAssessment);
            this.SupplierName = new StringValueNode();
            this.AddChildNode(SupplierName);
            this.TaskApprovalModelKey = new StringValueNode();
            this.AddChildNode(TaskApprovalModelKey);
            this.ProcedureInboxUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ProcedureInboxUniqueIdentifier);
            this.ActionInEdition = new InboxEnvelopeActionModelValueNode();
            this.AddChildNode(ActionInEdition);
            this.AcceptanceJustification = new StringValueNode();
            this.AddChildNode(AcceptanceJustification);
            // The selected acceptance state and the collection of available states are separate
            // nodes. Nothing here checks that the selected state belongs to the collection.
            this.SelectedAcceptanceState = new InboxEnvelopeAcceptanceStateValueNode();
            this.AddChildNode(SelectedAcceptanceState);
            this.AcceptanceStates = new InboxEnvelopeAcceptanceStateValueNodeCollection();
            this.AddChildNode(AcceptanceStates);
            this.SelectedLotId = new Int64ValueNode();
            this.AddChildNode(SelectedLotId);
            this.SelectedLotIndex = new Int32ValueNode();
            this.AddChildNode(SelectedLotIndex);
            this.SelectedEnvelopeId = new Int64ValueNode();
            this.AddChildNode(SelectedEnvelopeId);
            this.SelectedEnvelopeIndex = new Int32ValueNode();
            this.AddChildNode(SelectedEnvelopeIndex);
            this.SelectedPhaseIndex = new Int32ValueNode();
            this.AddChildNode(SelectedPhaseIndex);
            this.SelectedPhaseId = new Int64ValueNode();
            this.AddChildNode(SelectedPhaseId);
            this.AssessmentDocUniqueName = new StringValueNode();
            this.AddChildNode(AssessmentDocUniqueName);
            this.DisclaimerBiddersList = new StringValueNode();
            this.AddChildNode(DisclaimerBiddersList);
            this.BiddersListIsPublic = new BooleanValueNode();
            this.AddChildNode(BiddersListIsPublic);
            this.DisclaimerBiddersProposalsList = new StringValueNode();
            this.AddChildNode(DisclaimerBiddersProposalsList);
            this.BiddersProposalsListIsPublic = new BooleanValueNode();
            this.AddChildNode(BiddersProposalsListIsPublic);
            this.BiddersListIsPublished = new BooleanValueNode();
            this.AddChildNode(BiddersListIsPublished);
            this.BiddersRepliesListIsPublished = new BooleanValueNode();
            this.AddChildNode(BiddersRepliesListIsPublished);
            this.ProcessCodeBuyer = new StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);
            this.ProcessCodeSupplier = new StringValueNode();
            this.AddChildNode(ProcessCodeSupplier);
            this.ProcedureTimeZoneCode = new StringValueNode();
            this.AddChildNode(ProcedureTimeZoneCode);
            this.ReplyAssessmentEditModelKey = new StringValueNode();
            this.AddChildNode(ReplyAssessmentEditModelKey);
            // The validator is the last thing set, after every child node has been created and
            // added.
            this.Validator = new ProcedureAssessmentEditModelValidator();
        }
    }
}
