/*
 * Holds the fields of one replies-list item as a tree of typed value nodes, with change tracking
 * and deep cloning. The constructor creates one node per field, assigns it through its property,
 * registers it with AddChildNode and attaches a validator last. IsDirty reports a change when the
 * base or any field node is dirty. The NonCompliances setter wires add and remove handlers that
 * write or clear each item's back-reference to this model's Id. Clone copies scalar values,
 * rebuilds the three list nodes with new item nodes, and can mark the copy as new with a random
 * Id.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract, yet Clone builds and returns a ProcedureBiddersRepliesListItemModel, so callers of
    /// Clone get that type rather than this one.
    /// </summary>
    [System.Serializable()]
    public abstract class ProcedureBiddersRepliesListItemModelGenerated : MVCEntityModelBase
    {

            /// <summary>
            /// Backing nodes for the properties below. The constructor fills each one, and IsDirty
            /// reads every one of them directly, so all must be non-null whenever IsDirty is read.
            /// </summary>
            private Int32ValueNode  _position;
            private BooleanValueNode  _accepted;
            private DateTimeValueNode  _arrivalDateTime;
            private StringValueNode  _partyUniqueIdentifier;
            private StringValueNode  _replyUniqueIdentifier;
            private StringValueNode  _replyReference;
            private StringValueNode  _companyCode;
            private StringValueNode  _companyName;
            private StringValueNode  _lotsRepliedTo;
            private SubmissionTypeValueNode  _submissionType;
            private AggregationListValueNode  _receivedEnvelopesIds;
            private ProcedureBiddersRepliesListItemEnvelopeModelValueNodeCollectionValueNode  _serializedEnvelopes;
            private Int64ValueNode  _submissionReceiptId;
            private StringValueNode  _serializedReceipt;
            private AssessmentStateValueNode  _assessmentState;
            private BooleanValueNode  _hasNonConformity;
            /// <summary>
            /// Only the NonCompliances setter subscribes to this collection's events; assigning the
            /// field directly bypasses that wiring.
            /// </summary>
            private ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode  _nonCompliances;
            /// <summary>
            /// Clone copies this id whether or not markAsNew is set, so a copy marked as new still
            /// carries the source's value here.
            /// </summary>
            private Int64ValueNode  _procedureBiddersRepliesListBiddersRepliesListId;
        
        /// <summary>
        /// Pattern shared by the plain properties: the getter returns the node itself, and the
        /// protected setter swaps it without calling AddChildNode or touching any handlers.
        /// </summary>
        public virtual Int32ValueNode Position {
            get {
                return _position;
            }
            protected set {
                   _position = value;
            }
        }
        public virtual BooleanValueNode Accepted {
            get {
                return _accepted;
            }
            protected set {
                   _accepted = value;
            }
        }
        public virtual DateTimeValueNode ArrivalDateTime {
            get {
                return _arrivalDateTime;
            }
            protected set {
                   _arrivalDateTime = value;
            }
        }
        public virtual StringValueNode PartyUniqueIdentifier {
            get {
                return _partyUniqueIdentifier;
            }
            protected set {
                   _partyUniqueIdentifier = value;
            }
        }
        public virtual StringValueNode ReplyUniqueIdentifier {
            get {
                return _replyUniqueIdentifier;
            }
            protected set {
                   _replyUniqueIdentifier = value;
            }
        }
        public virtual StringValueNode ReplyReference {
            get {
                return _replyReference;
            }
            protected set {
                   _replyReference = value;
            }
        }
        public virtual StringValueNode CompanyCode {
            get {
                return _companyCode;
            }
            protected set {
                   _companyCode = value;
            }
        }
        public virtual StringValueNode CompanyName {
            get {
                return _companyName;
            }
            protected set {
                   _companyName = value;
            }
        }
        public virtual StringValueNode LotsRepliedTo {
            get {
                return _lotsRepliedTo;
            }
            protected set {
                   _lotsRepliedTo = value;
            }
        }
        public virtual SubmissionTypeValueNode SubmissionType {
            get {
                return _submissionType;
            }
            protected set {
                   _submissionType = value;
            }
        }
        public virtual AggregationListValueNode ReceivedEnvelopesIds {
            get {
                return _receivedEnvelopesIds;
            }
            protected set {
                   _receivedEnvelopesIds = value;
            }
        }
        /// <summary>
        /// Unlike NonCompliances, this setter wires no handlers, so envelope items added to the
        /// collection get no id written by this model. The inequality check only skips assigning
        /// the same instance again.
        /// </summary>
        public virtual ProcedureBiddersRepliesListItemEnvelopeModelValueNodeCollectionValueNode SerializedEnvelopes
        {
            get
            {
                return _serializedEnvelopes;
            }
            protected set
            {
                if (_serializedEnvelopes != value)
                {
                     _serializedEnvelopes = value;

                }
            }
        }
        public virtual Int64ValueNode SubmissionReceiptId {
            get {
                return _submissionReceiptId;
            }
            protected set {
                   _submissionReceiptId = value;
            }
        }
        public virtual StringValueNode SerializedReceipt {
            get {
                return _serializedReceipt;
            }
            protected set {
                   _serializedReceipt = value;
            }
        }
        public virtual AssessmentStateValueNode AssessmentState {
            get {
                return _assessmentState;
            }
            protected set {
                   _assessmentState = value;
            }
        }
        public virtual BooleanValueNode HasNonConformity {
            get {
                return _hasNonConformity;
            }
            protected set {
                   _hasNonConformity = value;
            }
        }
        public virtual ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode NonCompliances
        {
            get
            {
                return _nonCompliances;
            }
            protected set
            {
                // Assigning the same instance does nothing. Assigning null detaches the handlers
                // from the old collection and leaves no collection wired.
                if (_nonCompliances != value)
                {
                    // The handlers are detached before the field changes, so the replaced
                    // collection stops writing or clearing ids on this model's behalf.
                    if (_nonCompliances != null)
                    {
                        _nonCompliances.AddedValueItem -= NonCompliancesOnAddedValueItem;
                        _nonCompliances.RemovedValueItem -= NonCompliancesOnRemovedValueItem;

                    }
                    _nonCompliances = value;
                    if (_nonCompliances != null)
                    {
                        // Both handlers are attached together, so on this collection every add
                        // writes this model's Id into the item and every remove clears it.
                        _nonCompliances.AddedValueItem += NonCompliancesOnAddedValueItem;
                        _nonCompliances.RemovedValueItem += NonCompliancesOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the removed item's back-reference, so an item taken out of the list no longer
        /// holds this model's Id.
        /// </summary>
        private void NonCompliancesOnRemovedValueItem(ProcedureBiddersRepliesListItemNonComplianceModelValueNode childNode)
        {
            childNode.Value.ProcedureBiddersRepliesListItemNonCompliancesId.Value = null;
        }

        private void NonCompliancesOnAddedValueItem(ProcedureBiddersRepliesListItemNonComplianceModelValueNode childNode)
        {
            // Reads Id.Value at the moment the item is added. Example: with Id 7, each added
            // item's id becomes 7; if Id later changes, items added earlier keep 7.
            childNode.Value.ProcedureBiddersRepliesListItemNonCompliancesId.Value = this.Id.Value;
        }

        public virtual Int64ValueNode ProcedureBiddersRepliesListBiddersRepliesListId {
            get {
                return _procedureBiddersRepliesListBiddersRepliesListId;
            }
            protected set {
                   _procedureBiddersRepliesListBiddersRepliesListId = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR: evaluation stops at the first dirty node. If the base is clean
                // and only Position is dirty, just two checks run and the remaining nodes are
                // never read.
                return base.IsDirty
                        || _position.IsDirty
                        || _accepted.IsDirty
                        || _arrivalDateTime.IsDirty
                        || _partyUniqueIdentifier.IsDirty
                        || _replyUniqueIdentifier.IsDirty
                        || _replyReference.IsDirty
                        || _companyCode.IsDirty
                        || _companyName.IsDirty
                        || _lotsRepliedTo.IsDirty
                        || _submissionType.IsDirty
                        || _receivedEnvelopesIds.IsDirty
                        || _serializedEnvelopes.IsDirty
                        || _submissionReceiptId.IsDirty
                        || _serializedReceipt.IsDirty
                        || _assessmentState.IsDirty
                        || _hasNonConformity.IsDirty
                        || _nonCompliances.IsDirty
                        || _procedureBiddersRepliesListBiddersRepliesListId.IsDirty;

            }
        }
        /// <summary>
        /// Each node goes through its property setter before AddChildNode, so the NonCompliances
        /// handlers are already attached during construction.
        /// </summary>
        public ProcedureBiddersRepliesListItemModelGenerated()
        {
            
                this.Position = new Int32ValueNode();
                this.AddChildNode(this.Position);
            
                this.Accepted = new BooleanValueNode();
                this.AddChildNode(this.Accepted);
            
                this.ArrivalDateTime = new DateTimeValueNode();
                this.AddChildNode(this.ArrivalDateTime);
            
                this.PartyUniqueIdentifier = new StringValueNode();
                this.AddChildNode(this.PartyUniqueIdentifier);
            
                this.ReplyUniqueIdentifier = new StringValueNode();
                this.AddChildNode(this.ReplyUniqueIdentifier);
            
                this.ReplyReference = new StringValueNode();
                this.AddChildNode(this.ReplyReference);
            
                this.CompanyCode = new StringValueNode();
                this.AddChildNode(this.CompanyCode);
            
                this.CompanyName = new StringValueNode();
                this.AddChildNode(this.CompanyName);
            
                this.LotsRepliedTo = new StringValueNode();
                this.AddChildNode(this.LotsRepliedTo);
            
                this.SubmissionType = new SubmissionTypeValueNode();
                this.AddChildNode(this.SubmissionType);
            
                this.ReceivedEnvelopesIds = new AggregationListValueNode();
                this.AddChildNode(this.ReceivedEnvelopesIds);
            
                // The envelope collection is a node in its own right and is registered as a child
                // like the scalar fields; its items live inside its Value.
                this.SerializedEnvelopes = new ProcedureBiddersRepliesListItemEnvelopeModelValueNodeCollectionValueNode();
                this.AddChildNode(this.SerializedEnvelopes);

                this.SubmissionReceiptId = new Int64ValueNode();
                this.AddChildNode(this.SubmissionReceiptId);
            
                this.SerializedReceipt = new StringValueNode();
                this.AddChildNode(this.SerializedReceipt);
            
                this.AssessmentState = new AssessmentStateValueNode();
                this.AddChildNode(this.AssessmentState);
            
                this.HasNonConformity = new BooleanValueNode();
                this.AddChildNode(this.HasNonConformity);

                this.NonCompliances = new ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode();
                this.AddChildNode(this.NonCompliances);
            
                this.ProcedureBiddersRepliesListBiddersRepliesListId = new Int64ValueNode();
                this.AddChildNode(this.ProcedureBiddersRepliesListBiddersRepliesListId);
            
            // The validator is set only after every field node exists.
            this.Validator = new Tendering.Models.ProcedureBiddersRepliesListItemModelValidator();
        }

        /// <summary>
        /// Passes false, so the copy keeps each node's current status and the source Id.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        /// <summary>
        ///  Clones current <see cref="ProcedureBiddersRepliesListItemModel"/> instance as <see cref="ProcedureBiddersRepliesListItemModel"/> and replaces any aggregation lists in the clone with new instances appending all the items from current instance to the new aggregation lists. Clone is not an entity to database identity mapping operation but a complex graph deep copy operation.
        /// </summary>
        /// <param name="markAsNew">If true then the <see cref="ProcedureBiddersRepliesListItemModel"/> and all its children are marked as new, otherwise marked as defined by their current status.</param>
        /// <returns>A cloned instance.</returns>
        public virtual ProcedureBiddersRepliesListItemModel Clone(bool markAsNew)
        {
            // Values are copied into the new model's own nodes, so the copy shares no scalar node
            // instances with this model.
            ProcedureBiddersRepliesListItemModel model = new ProcedureBiddersRepliesListItemModel();
            
            // Scalar fields copy only the Value, never the node object.
            model.Position.Value = this.Position.Value;
            
            model.Accepted.Value = this.Accepted.Value;
            
            model.ArrivalDateTime.Value = this.ArrivalDateTime.Value;
            
            model.PartyUniqueIdentifier.Value = this.PartyUniqueIdentifier.Value;
            
            model.ReplyUniqueIdentifier.Value = this.ReplyUniqueIdentifier.Value;
            
            model.ReplyReference.Value = this.ReplyReference.Value;
            
            model.CompanyCode.Value = this.CompanyCode.Value;
            
            model.CompanyName.Value = this.CompanyName.Value;
            
            model.LotsRepliedTo.Value = this.LotsRepliedTo.Value;
            
            model.SubmissionType.Value = this.SubmissionType.Value;
            
            // A list is rebuilt only when it has a value and at least one child. With no value or
            // zero children, the clone keeps its list node as it was after construction, and no
            // new empty NodeBase is made.
            if(this.ReceivedEnvelopesIds.HasValue && this.ReceivedEnvelopesIds.Value.ChildNodesCount > 0)
            {
                model.ReceivedEnvelopesIds.Value = new NodeBase<Int64ValueNode>();
                // Copies of the id nodes are added to the clone's new list, so the two models do
                // not share those node instances.
                foreach(Int64ValueNode mInt64ValueNode in this.ReceivedEnvelopesIds.Value)
                {
                   model.ReceivedEnvelopesIds.Value.AddChildNode(new Int64ValueNode { Value = mInt64ValueNode.Value });
                }
            }
            
            // Same rule as the id list: an envelope list without a value or without children is
            // not rebuilt.
            if(this.SerializedEnvelopes.HasValue && this.SerializedEnvelopes.Value.ChildNodesCount > 0)
            {
                model.SerializedEnvelopes.Value = new NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode>();
                foreach(ProcedureBiddersRepliesListItemEnvelopeModelValueNode mProcedureBiddersRepliesListItemEnvelopeModelValueNode in this.SerializedEnvelopes.Value)
                {
                   // Each envelope model is cloned through its own Clone with the same markAsNew
                   // flag, so the flag reaches the nested models. The result is wrapped in a new
                   // value node.
                   model.SerializedEnvelopes.Value.AddChildNode(new ProcedureBiddersRepliesListItemEnvelopeModelValueNode(mProcedureBiddersRepliesListItemEnvelopeModelValueNode.Value.Clone(markAsNew)));
                }
            }
            
            model.SubmissionReceiptId.Value = this.SubmissionReceiptId.Value;
            
            model.SerializedReceipt.Value = this.SerializedReceipt.Value;
            
            model.AssessmentState.Value = this.AssessmentState.Value;
            
            model.HasNonConformity.Value = this.HasNonConformity.Value;
            
            if(this.NonCompliances.HasValue && this.NonCompliances.Value.ChildNodesCount > 0)
            {
                // If adding items here raises the clone's add handler, each item gets the clone's
                // Id as it stands before the source Id is copied further down.
                model.NonCompliances.Value = new NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode>();
                foreach(ProcedureBiddersRepliesListItemNonComplianceModelValueNode mProcedureBiddersRepliesListItemNonComplianceModelValueNode in this.NonCompliances.Value)
                {
                   // Each non-compliance model is cloned with the same markAsNew flag, so the copy
                   // shares none of the source's item models.
                   model.NonCompliances.Value.AddChildNode(new ProcedureBiddersRepliesListItemNonComplianceModelValueNode(mProcedureBiddersRepliesListItemNonComplianceModelValueNode.Value.Clone(markAsNew)));
                }
            }
            
            // The source Id is copied in every case. When markAsNew is set, it is replaced below.
            model.Id.Value = this.Id.Value;
            
            model.ProcedureBiddersRepliesListBiddersRepliesListId.Value = this.ProcedureBiddersRepliesListBiddersRepliesListId.Value;
            
            // Example: source Id 42. With markAsNew false, the clone keeps 42 and each node's
            // status. With true, the clone is marked new and gets a random Id, while
            // ProcedureBiddersRepliesListBiddersRepliesListId still holds the source's value.
            if(markAsNew)
            {
                model.MarkNew();
                // Replaces the Id node itself, not just its Value. Ids written into items earlier
                // are plain copies of the old value and are not rewritten by this step.
                model.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return model;
        }


    }
}
