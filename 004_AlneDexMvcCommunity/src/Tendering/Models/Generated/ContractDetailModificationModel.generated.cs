/*
 * Holds the editable state of a contract detail modification as a set of typed value nodes. Each
 * node is created in the constructor and registered as a child node, so the base tree can track
 * it. Two child collections, Details and RejectionLog, keep each item's parent-id field in step
 * with this model's Id by handling the collections' add and remove events. IsDirty reports a
 * change when the base or any of the fifteen nodes is dirty. Clone copies values into a fresh
 * instance and deep-clones the collection items. It can also mark the copy as new with a random
 * Id, then re-point the child items at that Id.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Nodes;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.Translator.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractDetailModificationModelGenerated
        : MVCEntityModelBase
    {
        /// <summary>
        /// Every field gets a fresh node in the constructor, and IsDirty and Clone read them
        /// without null checks.
        /// </summary>
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _contractModificationUniqueIdentifier;
        private StringValueNode _procurementContractUniqueIdentifier;
        private ContractDetailModificationTypeValueNode _type;
        private DateTimeValueNode _creationDate;
        private DateTimeValueNode _approvalDate;
        private ContractDetailModificationStateValueNode _baseState;
        private Int32ValueNode _contractPreviousVersion;
        private Int64ValueNode _contractPreviousVersionFileId;
        private StringValueNode _modificationPurpose;
        /// <summary>
        /// Holds a list of Int64 document id nodes, and Clone copies each id into a new node
        /// instead of sharing the source's nodes.
        /// </summary>
        private AggregationListValueNode _modificationDocumentsIds;
        /// <summary>
        /// While a detail item is in this collection, its ContractDetailModificationDetailsId is
        /// kept equal to this model's Id by the handlers hooked up in the Details setter.
        /// </summary>
        private ContractDetailModificationDetailModelValueNodeCollectionValueNode _details;
        private BooleanValueNode _hasSupplierWorkflow;
        private ModificationRejectionLogModelValueNodeCollectionValueNode _rejectionLog;
        private StringValueNode _contractDetailStartState;

        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }

        public virtual StringValueNode ContractModificationUniqueIdentifier
        {
            get
            {
                return _contractModificationUniqueIdentifier;
            }
            protected set
            {
                _contractModificationUniqueIdentifier = value;
            }
        }

        public virtual StringValueNode ProcurementContractUniqueIdentifier
        {
            get
            {
                return _procurementContractUniqueIdentifier;
            }
            protected set
            {
                _procurementContractUniqueIdentifier = value;
            }
        }

        public virtual ContractDetailModificationTypeValueNode Type
        {
            get
            {
                return _type;
            }
            protected set
            {
                _type = value;
            }
        }

        public virtual DateTimeValueNode CreationDate
        {
            get
            {
                return _creationDate;
            }
            protected set
            {
                _creationDate = value;
            }
        }

        public virtual DateTimeValueNode ApprovalDate
        {
            get
            {
                return _approvalDate;
            }
            protected set
            {
                _approvalDate = value;
            }
        }

        public virtual ContractDetailModificationStateValueNode BaseState
        {
            get
            {
                return _baseState;
            }
            protected set
            {
                _baseState = value;
            }
        }

        public virtual Int32ValueNode ContractPreviousVersion
        {
            get
            {
                return _contractPreviousVersion;
            }
            protected set
            {
                _contractPreviousVersion = value;
            }
        }

        public virtual Int64ValueNode ContractPreviousVersionFileId
        {
            get
            {
                return _contractPreviousVersionFileId;
            }
            protected set
            {
                _contractPreviousVersionFileId = value;
            }
        }

        public virtual StringValueNode ModificationPurpose
        {
            get
            {
                return _modificationPurpose;
            }
            protected set
            {
                _modificationPurpose = value;
            }
        }

        public virtual AggregationListValueNode ModificationDocumentsIds
        {
            get
            {
                return _modificationDocumentsIds;
            }
            protected set
            {
                _modificationDocumentsIds = value;
            }
        }

        /// <summary>
        /// The setter moves the add and remove handlers from the old collection to the new one, so
        /// only the current collection writes back-references into its items. Assigning null leaves
        /// no collection subscribed.
        /// </summary>
        public virtual ContractDetailModificationDetailModelValueNodeCollectionValueNode Details
        {
            get { return _details; }
            protected set
            {
                // Reassigning the same collection is skipped, so its handlers are never subscribed
                // twice and one add never writes the back-reference twice.
                if (_details != value)
                {
                    // Unsubscribing stops a replaced collection from still stamping this model's
                    // Id on items added to it later.
                    if (_details != null)
                    {
                        _details.AddedValueItem -= DetailsOnAddedValueItem;
                        _details.RemovedValueItem -= DetailsOnRemovedValueItem;
                    }
                    _details = value;
                    if (_details != null)
                    {
                        _details.AddedValueItem += DetailsOnAddedValueItem;
                        _details.RemovedValueItem += DetailsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the removed item's parent id, so it no longer points at this modification.
        /// </summary>
        private void DetailsOnRemovedValueItem(ContractDetailModificationDetailModelValueNode childNode)
        {
            childNode.Value.ContractDetailModificationDetailsId.Value = null;
        }

        /// <summary>
        /// Copies this model's current Id value into the added item. A later change to Id is not
        /// passed on by this handler, which is why Clone re-stamps the items after its Id is final.
        /// </summary>
        private void DetailsOnAddedValueItem(ContractDetailModificationDetailModelValueNode childNode)
        { 
            childNode.Value.ContractDetailModificationDetailsId.Value = Id.Value;
        }

        public virtual BooleanValueNode HasSupplierWorkflow
        {
            get
            {
                return _hasSupplierWorkflow;
            }
            protected set
            {
                _hasSupplierWorkflow = value;
            }
        }

        /// <summary>
        /// Uses the same handler swap as Details, but writes
        /// ContractDetailModificationRejectionLogId instead of ContractDetailModificationDetailsId.
        /// </summary>
        public virtual ModificationRejectionLogModelValueNodeCollectionValueNode RejectionLog
        {
            get { return _rejectionLog; }
            protected set
            {
                if (_rejectionLog != value)
                {
                    if (_rejectionLog != null)
                    {
                        _rejectionLog.AddedValueItem -= RejectionLogOnAddedValueItem;
                        _rejectionLog.RemovedValueItem -= RejectionLogOnRemovedValueItem;
                    }
                    _rejectionLog = value;
                    if (_rejectionLog != null)
                    {
                        _rejectionLog.AddedValueItem += RejectionLogOnAddedValueItem;
                        _rejectionLog.RemovedValueItem += RejectionLogOnRemovedValueItem;
                    }
                }
            }
        }

        private void RejectionLogOnRemovedValueItem(ModificationRejectionLogModelValueNode childNode)
        {
            childNode.Value.ContractDetailModificationRejectionLogId.Value = null;
        }

        private void RejectionLogOnAddedValueItem(ModificationRejectionLogModelValueNode childNode)
        { 
            childNode.Value.ContractDetailModificationRejectionLogId.Value = Id.Value;
        }

        public virtual StringValueNode ContractDetailStartState
        {
            get
            {
                return _contractDetailStartState;
            }
            protected set
            {
                _contractDetailStartState = value;
            }
        }

        /// <summary>
        /// Ors the base flag with each node's own flag, so a change to any single field or
        /// collection marks the whole model dirty. It reads every field directly and depends on
        /// each one having been assigned, as the constructor does.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _uniqueIdentifier.IsDirty || _contractModificationUniqueIdentifier.IsDirty || _procurementContractUniqueIdentifier.IsDirty || _type.IsDirty || _creationDate.IsDirty || _approvalDate.IsDirty || _baseState.IsDirty || _contractPreviousVersion.IsDirty || _contractPreviousVersionFileId.IsDirty || _modificationPurpose.IsDirty || _modificationDocumentsIds.IsDirty || _details.IsDirty || _hasSupplierWorkflow.IsDirty || _rejectionLog.IsDirty || _contractDetailStartState.IsDirty;
            }
        }

        /// <summary>
        /// Each node is assigned through its property setter and then registered with AddChildNode.
        /// For Details and RejectionLog the setter also subscribes the back-reference handlers, so
        /// items added to those collections afterwards receive this model's Id.
        /// </summary>
        public ContractDetailModificationModelGenerated()
            :base()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ContractModificationUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractModificationUniqueIdentifier);
            ProcurementContractUniqueIdentifier = new StringValueNode();
            AddChildNode(ProcurementContractUniqueIdentifier);
            Type = new ContractDetailModificationTypeValueNode();
            AddChildNode(Type);
            CreationDate = new DateTimeValueNode();
            AddChildNode(CreationDate);
            ApprovalDate = new DateTimeValueNode();
            AddChildNode(ApprovalDate);
            BaseState = new ContractDetailModificationStateValueNode();
            AddChildNode(BaseState);
            ContractPreviousVersion = new Int32ValueNode();
            AddChildNode(ContractPreviousVersion);
            ContractPreviousVersionFileId = new Int64ValueNode();
            AddChildNode(ContractPreviousVersionFileId);
            ModificationPurpose = new StringValueNode();
            AddChildNode(ModificationPurpose);
            ModificationDocumentsIds = new AggregationListValueNode();
            AddChildNode(ModificationDocumentsIds);
            Details = new ContractDetailModificationDetailModelValueNodeCollectionValueNode();
            AddChildNode(Details);
            HasSupplierWorkflow = new BooleanValueNode();
            AddChildNode(HasSupplierWorkflow);
            RejectionLog = new ModificationRejectionLogModelValueNodeCollectionValueNode();
            AddChildNode(RejectionLog);
            ContractDetailStartState = new StringValueNode();
            AddChildNode(ContractDetailStartState);
            // The validator is attached last, after every node the model exposes has been created.
            Validator = new ContractDetailModificationModelValidator();
        }

        /// <summary>
        /// Copies without marking the result as new, so the clone keeps this model's Id and its
        /// items keep pointing at that same Id.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds the copy with the parameterless constructor, so the result starts with fresh
        /// empty nodes and its own handlers, then receives each value in turn. The markAsNew flag
        /// is also passed down to each cloned detail and rejection entry.
        /// </summary>
        public virtual ContractDetailModificationModel Clone(bool markAsNew)
        {
            ContractDetailModificationModel result = new ContractDetailModificationModel();
            result.UniqueIdentifier.Value = UniqueIdentifier.Value;
            result.ContractModificationUniqueIdentifier.Value = ContractModificationUniqueIdentifier.Value;
            result.ProcurementContractUniqueIdentifier.Value = ProcurementContractUniqueIdentifier.Value;
            result.Type.Value = Type.Value;
            result.CreationDate.Value = CreationDate.Value;
            result.ApprovalDate.Value = ApprovalDate.Value;
            result.BaseState.Value = BaseState.Value;
            result.ContractPreviousVersion.Value = ContractPreviousVersion.Value;
            result.ContractPreviousVersionFileId.Value = ContractPreviousVersionFileId.Value;
            result.ModificationPurpose.Value = ModificationPurpose.Value;
            // A collection is copied only when it has a value with at least one item. Otherwise
            // the clone keeps the empty node its constructor made.
            if (ModificationDocumentsIds.HasValue && ModificationDocumentsIds.Value.ChildNodesCount > 0)
            {
                result.ModificationDocumentsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (var modificationDocumentsIdsItem in ModificationDocumentsIds.Value)
                {
                    // Document id nodes are copied, so the clone's list holds its own node instances.
                    result.ModificationDocumentsIds.Value.AddChildNode(new Int64ValueNode { Value = modificationDocumentsIdsItem.Value });
                }
            }
            if (Details.HasValue && Details.Value.ChildNodesCount > 0)
            {
                result.Details.Value = new NodeBase<ContractDetailModificationDetailModelValueNode>();
                // Each detail is cloned with the same markAsNew flag and wrapped in a new value
                // node, so the two models share no detail instances.
                foreach (var detailsItem in Details.Value)
                {
                    // The detail's back-reference is set to the clone's final Id below.
                    result.Details.Value.AddChildNode(new ContractDetailModificationDetailModelValueNode(detailsItem.Value.Clone(markAsNew)));
                }
            }
            result.HasSupplierWorkflow.Value = HasSupplierWorkflow.Value;
            if (RejectionLog.HasValue && RejectionLog.Value.ChildNodesCount > 0)
            {
                result.RejectionLog.Value = new NodeBase<ModificationRejectionLogModelValueNode>();
                foreach (var rejectionLogItem in RejectionLog.Value)
                {
                    // Rejection entries are cloned the same way as details, each wrapped in its
                    // own new value node.
                    result.RejectionLog.Value.AddChildNode(new ModificationRejectionLogModelValueNode(rejectionLogItem.Value.Clone(markAsNew)));
                }
            }
            result.ContractDetailStartState.Value = ContractDetailStartState.Value;
            // The Id is copied before the markAsNew branch, so a plain clone keeps the same
            // identity. For example, a source Id of 42 gives a clone Id of 42.
            result.Id.Value = Id.Value;
            if (markAsNew)
            {
                // For a new copy, the clone is marked new and its Id node is replaced with a
                // randomly generated one, so it no longer shares the source's identity.
                result.MarkNew();
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }
            // Once the clone's Id is final, point every cloned detail and rejection entry at it.
            if (result.Details.HasValue)
            {
                foreach (var detailsItem in result.Details.Value)
                {
                    // With markAsNew false and a source Id of 42, every cloned detail ends with
                    // ContractDetailModificationDetailsId 42. With markAsNew true, each detail
                    // gets the clone's random Id instead.
                    detailsItem.Value.ContractDetailModificationDetailsId.Value = result.Id.Value;
                }
            }
            if (result.RejectionLog.HasValue)
            {
                foreach (var rejectionLogItem in result.RejectionLog.Value)
                {
                    rejectionLogItem.Value.ContractDetailModificationRejectionLogId.Value = result.Id.Value;
                }
            }
            return result;
        }
    }
}
