/*
 * Holds a company registry configuration as a tree of value nodes: a portal id, three child-model
 * collections, a list of market ids, a boolean flag and an activation state. The constructor
 * creates each node and registers it as a child, so dirty tracking and validation can reach it.
 * The setters of the three collection properties attach add and remove handlers, and these
 * handlers write this model's Id onto each child as it joins and clear it as it leaves. IsDirty
 * combines the model's own state with that of every node, and Clone rebuilds the whole tree,
 * optionally as a new entity with fresh ids.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using AlneDex.Mvc.Community.Common.Models;

    /// <summary>
    /// CompanyRegistryConfigModelGenerated class.<br />
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryConfigModelGenerated : MVCEntityModelBase
    {
        private Int64ValueNode _portalId;
        /// <summary>
        /// The three collection fields are set only through their property setters, which keep the
        /// event subscriptions in step with the field, so assigning them directly would leave
        /// handlers attached to the wrong collection.
        /// </summary>
        private CompanyRegistryFieldGroupModelValueNodeCollectionValueNode _fieldGroups;
        private CompanyRegistryFieldDocModelValueNodeCollectionValueNode _documents;
        private CompanyRegistryFieldActionModelValueNodeCollectionValueNode _allowedPlatformActions;
        private AggregationListValueNode _allowedMarketsIds;
        private BooleanValueNode _hasSystemAllMandatoryFields;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;

        /// <summary>
        /// The Portal node of CompanyRegistryConfigModel model.
        /// </summary>
        public virtual Int64ValueNode PortalId
        {
            get
            {
                return this._portalId;
            }
            protected set
            {
                this._portalId = value;
            }
        }

        /// <summary>
        /// The FieldGroups node of CompanyRegistryConfigModel model.
        /// </summary>
        public virtual CompanyRegistryFieldGroupModelValueNodeCollectionValueNode FieldGroups
        {
            get
            {
                return this._fieldGroups;
            }
            protected set
            {
                // Assigning the instance already held is a no-op, which stops the handlers from
                // being subscribed a second time and then running twice for each add.
                if (object.ReferenceEquals(this._fieldGroups, value) == false)
                {
                    // The handlers are detached from the old collection so that it stops writing
                    // this model's Id onto its children after being replaced.
                    if (this._fieldGroups != null)
                    {
                        this._fieldGroups.AddedValueItem -= this.FieldGroupsOnAddedValueItem;
                        this._fieldGroups.RemovedValueItem -= this.FieldGroupsOnRemovedValueItem;
                    }

                    this._fieldGroups = value;
                    // A null value leaves the property with no subscriptions, and later adds and
                    // removes have no collection to come from.
                    if (this._fieldGroups != null)
                    {
                        this._fieldGroups.AddedValueItem += this.FieldGroupsOnAddedValueItem;
                        this._fieldGroups.RemovedValueItem += this.FieldGroupsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the child's link to this configuration when the child leaves the collection, so a
        /// removed group no longer points back here.
        /// </summary>
        private void FieldGroupsOnRemovedValueItem(CompanyRegistryFieldGroupModelValueNode childNode)
        {
            childNode.Value.CompanyRegistryConfigFieldGroupsId.Value = null;
        }

        /// <summary>
        /// Writes the Id as it is at the moment of adding, so a child added while Id is unset gets
        /// that unset value, and a later change of Id does not update children already added.
        /// </summary>
        private void FieldGroupsOnAddedValueItem(CompanyRegistryFieldGroupModelValueNode childNode)
        {
            childNode.Value.CompanyRegistryConfigFieldGroupsId.Value = this.Id.Value;
        }

        /// <summary>
        /// The Documents node of CompanyRegistryConfigModel model.
        /// </summary>
        public virtual CompanyRegistryFieldDocModelValueNodeCollectionValueNode Documents
        {
            get
            {
                return this._documents;
            }
            protected set
            {
                // Same guarded swap of subscriptions as FieldGroups, here for the document
                // collection.
                if (object.ReferenceEquals(this._documents, value) == false)
                {
                    if (this._documents != null)
                    {
                        this._documents.AddedValueItem -= this.DocumentsOnAddedValueItem;
                        this._documents.RemovedValueItem -= this.DocumentsOnRemovedValueItem;
                    }

                    this._documents = value;
                    if (this._documents != null)
                    {
                        this._documents.AddedValueItem += this.DocumentsOnAddedValueItem;
                        this._documents.RemovedValueItem += this.DocumentsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Removing a document clears its CompanyRegistryConfigDocumentsId, while adding one sets
        /// it to this model's current Id.
        /// </summary>
        private void DocumentsOnRemovedValueItem(CompanyRegistryFieldDocModelValueNode childNode)
        {
            childNode.Value.CompanyRegistryConfigDocumentsId.Value = null;
        }

        private void DocumentsOnAddedValueItem(CompanyRegistryFieldDocModelValueNode childNode)
        {
            childNode.Value.CompanyRegistryConfigDocumentsId.Value = this.Id.Value;
        }

        /// <summary>
        /// The AllowedPlatformActions node of CompanyRegistryConfigModel model.
        /// </summary>
        public virtual CompanyRegistryFieldActionModelValueNodeCollectionValueNode AllowedPlatformActions
        {
            get
            {
                return this._allowedPlatformActions;
            }
            protected set
            {
                // Same guarded swap of subscriptions as FieldGroups, here for the allowed platform
                // actions collection.
                if (object.ReferenceEquals(this._allowedPlatformActions, value) == false)
                {
                    if (this._allowedPlatformActions != null)
                    {
                        this._allowedPlatformActions.AddedValueItem -= this.AllowedPlatformActionsOnAddedValueItem;
                        this._allowedPlatformActions.RemovedValueItem -= this.AllowedPlatformActionsOnRemovedValueItem;
                    }

                    this._allowedPlatformActions = value;
                    if (this._allowedPlatformActions != null)
                    {
                        this._allowedPlatformActions.AddedValueItem += this.AllowedPlatformActionsOnAddedValueItem;
                        this._allowedPlatformActions.RemovedValueItem += this.AllowedPlatformActionsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Removing an action clears its link, and adding one sets the link to the current Id, as
        /// for the other two collections.
        /// </summary>
        private void AllowedPlatformActionsOnRemovedValueItem(CompanyRegistryFieldActionModelValueNode childNode)
        {
            childNode.Value.CompanyRegistryConfigAllowedPlatformActionsId.Value = null;
        }

        private void AllowedPlatformActionsOnAddedValueItem(CompanyRegistryFieldActionModelValueNode childNode)
        {
            childNode.Value.CompanyRegistryConfigAllowedPlatformActionsId.Value = this.Id.Value;
        }

        /// <summary>
        /// The AllowedMarketsIds node of CompanyRegistryConfigModel model.
        /// </summary>
        public virtual AggregationListValueNode AllowedMarketsIds
        {
            get
            {
                return this._allowedMarketsIds;
            }
            protected set
            {
                this._allowedMarketsIds = value;
            }
        }

        /// <summary>
        /// The HasSystemAllMandatoryFields node of CompanyRegistryConfigModel model.
        /// </summary>
        public virtual BooleanValueNode HasSystemAllMandatoryFields
        {
            get
            {
                return this._hasSystemAllMandatoryFields;
            }
            protected set
            {
                this._hasSystemAllMandatoryFields = value;
            }
        }

        /// <summary>
        /// The ActivationState node of CompanyRegistryConfigModel model.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        {
            get
            {
                return this._activationState;
            }
            protected set
            {
                this._activationState = value;
            }
        }

        /// <summary>
        /// Flag to indicate if the model is in dirty state or any of its items is in dirty state.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuits from left to right, and each node is checked for null first
                // because protected setters may leave a field null. For example, with only one
                // document edited, the test reaches _documents.IsDirty and returns true without
                // checking the later nodes.
                return base.IsDirty || (this._portalId != null && this._portalId.IsDirty) || (this._fieldGroups != null && this._fieldGroups.IsDirty) || (this._documents != null && this._documents.IsDirty) || (this._allowedPlatformActions != null && this._allowedPlatformActions.IsDirty) || (this._allowedMarketsIds != null && this._allowedMarketsIds.IsDirty) || (this._hasSystemAllMandatoryFields != null && this._hasSystemAllMandatoryFields.IsDirty) || (this._activationState != null && this._activationState.IsDirty);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyRegistryConfigModelGenerated"/> class.
        /// </summary>
        public CompanyRegistryConfigModelGenerated() : base()
        {
            // Each property is assigned before AddChildNode, so the collection setters have
            // already attached their handlers by the time the node joins the tree.
            this.PortalId = new Int64ValueNode();
            this.AddChildNode(this.PortalId);
            this.FieldGroups = new CompanyRegistryFieldGroupModelValueNodeCollectionValueNode();
            this.AddChildNode(this.FieldGroups);
            this.Documents = new CompanyRegistryFieldDocModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Documents);
            this.AllowedPlatformActions = new CompanyRegistryFieldActionModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AllowedPlatformActions);
            this.AllowedMarketsIds = new AggregationListValueNode();
            this.AddChildNode(this.AllowedMarketsIds);
            this.HasSystemAllMandatoryFields = new BooleanValueNode();
            this.AddChildNode(this.HasSystemAllMandatoryFields);
            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            // The validator is set last, after every node it checks, such as PortalId for the
            // required-portal rule, already exists.
            this.Validator = new CompanyRegistryConfigModelValidator();
        }

           /// <summary>
        /// Creates a copy of the instance.
        /// </summary>
        /// <returns>A copy of the object.</returns>
        public override object Clone()
        {
            // Keeps the existing Id and the child ids, the same as calling Clone(false).
            return this.Clone(false);
        }
        
        /// <summary>
        /// Creates a copy of the instance.
        /// </summary>
        /// <param name="markAsNew">
        /// When it has "True" value, the model will be copied as new (all id's will be reseted)
        /// </param>
        /// <returns>A copy of the object.</returns>
        public virtual CompanyRegistryConfigModel Clone(bool markAsNew)
        {
            // The new instance already carries empty nodes from its constructor, so only values
            // are copied into it below.
            CompanyRegistryConfigModel clone = new CompanyRegistryConfigModel();
            clone.PortalId.Value = this.PortalId.Value;
            // The Id is copied before the collections are filled, so the children are linked to it.
            clone.Id.Value = this.Id.Value;
            // With markAsNew, the model is flagged as new and given a random Id, also before the
            // collections are filled, so the children are linked to the new Id.
            if (markAsNew)
            {
                clone.MarkNew();
                // Replaces the Id node itself rather than its value, after MarkNew, so a later
                // MarkNew does not undo the new Id.
                clone.Id = GenerateRandomId();
            }
            // A collection with no value or with zero children is skipped, leaving the clone's own
            // empty node from the constructor in place.
            if (this.FieldGroups.HasValue && this.FieldGroups.Value.ChildNodesCount > 0)
            {
                clone.FieldGroups.Value = new NodeBase<CompanyRegistryFieldGroupModelValueNode>();
                foreach (var fieldGroup in this.FieldGroups.Value)
                {
                    // Each group is deep-cloned with the same markAsNew flag, so with true the
                    // whole subtree gets new ids, and the copy is wrapped in a new value node so
                    // that no node is shared with the source.
                    clone.FieldGroups.Value.AddChildNode(new CompanyRegistryFieldGroupModelValueNode(fieldGroup.Value.Clone(markAsNew)));
                }
            }
            
            if (this.Documents.HasValue && this.Documents.Value.ChildNodesCount > 0)
            {
                clone.Documents.Value = new NodeBase<CompanyRegistryFieldDocModelValueNode>();
                foreach (var document in this.Documents.Value)
                {
                    clone.Documents.Value.AddChildNode(new CompanyRegistryFieldDocModelValueNode(document.Value.Clone(markAsNew)));
                }
            }
            
            if (this.AllowedPlatformActions.HasValue && this.AllowedPlatformActions.Value.ChildNodesCount > 0)
            {
                clone.AllowedPlatformActions.Value = new NodeBase<CompanyRegistryFieldActionModelValueNode>();
                foreach (var allowedPlatformAction in this.AllowedPlatformActions.Value)
                {
                    clone.AllowedPlatformActions.Value.AddChildNode(new CompanyRegistryFieldActionModelValueNode(allowedPlatformAction.Value.Clone(markAsNew)));
                }
            }
            
            // Unlike the three model collections, this list holds plain Int64 nodes and has no add
            // or remove handlers, so no link to this model is written.
            if (this.AllowedMarketsIds.HasValue && this.AllowedMarketsIds.Value.ChildNodesCount > 0)
            {
                clone.AllowedMarketsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (var allowedMarketsId in this.AllowedMarketsIds.Value)
                {
                    // Market Id nodes are copied by value into new nodes.
                    clone.AllowedMarketsIds.Value.AddChildNode(new Int64ValueNode { Value = allowedMarketsId.Value });
                }
            }
            
            // Scalar nodes are copied by assigning Value, and this happens after the collections,
            // which depend only on Id.
            clone.HasSystemAllMandatoryFields.Value = this.HasSystemAllMandatoryFields.Value;
            clone.ActivationState.Value = this.ActivationState.Value;

            return clone;
        }
    }
}
