/*
 * Defines the base tree model for a list of fiduciary entities. Each property is a value node that
 * the constructor creates and registers as a child, so dirty tracking and validation cover the
 * whole model. The FiduciaryEntities collection keeps each contained entity's FiduciaryEntitiesId
 * in step with this model's Id through add and remove handlers wired in its setter. Clone builds a
 * new FiduciaryEntityListModel, copies each value and clones the contained entities one by one. It
 * then points those entities at the clone's Id, which is regenerated when the copy is marked as
 * new.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Abstract base that holds the value nodes and the clone logic, and implements
    /// ISupportDataModel through the explicit Clone members at the end.
    /// </summary>
    [Serializable]
    public abstract class FiduciaryEntityListModelGenerated : MVCEntityModelBase, ISupportDataModel
    {
        /// <summary>
        /// Node for FiduciaryEntities
        /// </summary>
        private FiduciaryEntityModelValueNodeCollectionValueNode _fiduciaryEntities;
        
        /// <summary>
        /// Node for Description
        /// </summary>
        private MultiLanguageStringValueNode _description;

        /// <summary>
        /// Node for AccessType
        /// </summary>
        private SupportDataAccessTypeValueNode _accessType;

        /// <summary>
        /// Node for ActivationState
        /// </summary>
        private BaseStateValueNode _activationState;

        /// <summary>
        /// Node for Type
        /// </summary>
        private SupportDataTypeValueNode _type;

        /// <summary>
        /// Node for OwnerPortalCode
        /// </summary>
        private StringValueNode _ownerPortalCode;

        /// <summary>
        /// Node for OwnerCompanyCode
        /// </summary>
        private StringValueNode _ownerCompanyCode;

        /// <summary>
        /// Node for UniqueIdentifier
        /// </summary>
        private StringValueNode _uniqueIdentifier;

        /// <summary>
        /// Node for DefaultLanguage
        /// </summary>
        private StringValueNode _defaultLanguage;

        /// <summary>
        /// Node for FiduciaryEntities
        /// </summary>
        public virtual FiduciaryEntityModelValueNodeCollectionValueNode FiduciaryEntities
        {
            get { return _fiduciaryEntities; }
            protected set
            {
                // Only a different collection is rewired, so assigning the same instance again
                // does not subscribe the handlers twice.
                if (_fiduciaryEntities != value)
                {
                    // Detaching from the previous collection stops it from rewriting the
                    // FiduciaryEntitiesId of its entities after it has been replaced.
                    if (_fiduciaryEntities != null)
                    {
                        _fiduciaryEntities.AddedValueItem -= FiduciaryEntitiesOnAddedValueItem;
                        _fiduciaryEntities.RemovedValueItem -= FiduciaryEntitiesOnRemovedValueItem;
                    }

                    _fiduciaryEntities = value;

                    // Assigning null leaves no collection subscribed, while any non-null
                    // collection gets both handlers.
                    if (_fiduciaryEntities != null)
                    {
                        _fiduciaryEntities.AddedValueItem += FiduciaryEntitiesOnAddedValueItem;
                        _fiduciaryEntities.RemovedValueItem += FiduciaryEntitiesOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the removed entity's link, so it no longer points at a list it has left.
        /// </summary>
        private void FiduciaryEntitiesOnRemovedValueItem(FiduciaryEntityModelValueNode childNode)
        {
            childNode.Value.FiduciaryEntitiesId.Value = null;
        }

        /// <summary>
        /// Sets the added entity's FiduciaryEntitiesId to this model's Id value as it stands at the
        /// moment the entity is added.
        /// </summary>
        private void FiduciaryEntitiesOnAddedValueItem(FiduciaryEntityModelValueNode childNode)
        {
            childNode.Value.FiduciaryEntitiesId.Value = Id.Value;
        }

        
        /// <summary>
        /// Node for Description
        /// </summary>
        public virtual MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        /// <summary>
        /// Node for AccessType
        /// </summary>
        public virtual SupportDataAccessTypeValueNode AccessType
        {
            get { return _accessType; }
            protected set { _accessType = value; }
        }

        /// <summary>
        /// Node for ActivationState
        /// </summary>
        public virtual BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }

        /// <summary>
        /// Node for Type
        /// </summary>
        public virtual SupportDataTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }

        /// <summary>
        /// Node for OwnerPortalCode
        /// </summary>
        public virtual StringValueNode OwnerPortalCode
        {
            get { return _ownerPortalCode; }
            protected set { _ownerPortalCode = value; }
        }

        /// <summary>
        /// Node for OwnerCompanyCode
        /// </summary>
        public virtual StringValueNode OwnerCompanyCode
        {
            get { return _ownerCompanyCode; }
            protected set { _ownerCompanyCode = value; }
        }

        /// <summary>
        /// Node for UniqueIdentifier
        /// </summary>
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        /// <summary>
        /// Node for DefaultLanguage
        /// </summary>
        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        /// <see cref="NodeBase.IsDirty"/>
        public override bool IsDirty
        {
            get
            {
                // The model counts as dirty when its own base state or any of its nine child nodes
                // is dirty, and evaluation stops at the first dirty one. It reads the fields
                // directly, so it relies on the constructor having created every node.
                return base.IsDirty ||
                       _fiduciaryEntities.IsDirty ||
                       _description.IsDirty ||
                       _accessType.IsDirty ||
                       _activationState.IsDirty ||
                       _type.IsDirty ||
                       _ownerPortalCode.IsDirty ||
                       _ownerCompanyCode.IsDirty ||
                       _uniqueIdentifier.IsDirty ||
                       _defaultLanguage.IsDirty;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FiduciaryEntityListModelGenerated()
        {
            // Assigning through the property setter rather than the field subscribes the add and
            // remove handlers before the collection joins the tree.
            FiduciaryEntities = new FiduciaryEntityModelValueNodeCollectionValueNode();
            AddChildNode(FiduciaryEntities);

            // Each node is created and then added as a child, so that it becomes part of this
            // model's node tree.
            Description = new MultiLanguageStringValueNode();
            AddChildNode(Description);
            AccessType = new SupportDataAccessTypeValueNode();
            AddChildNode(AccessType);
            ActivationState = new BaseStateValueNode();
            AddChildNode(ActivationState);
            Type = new SupportDataTypeValueNode();
            AddChildNode(Type);
            OwnerPortalCode = new StringValueNode();
            AddChildNode(OwnerPortalCode);
            OwnerCompanyCode = new StringValueNode();
            AddChildNode(OwnerCompanyCode);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);

            Validator = new FiduciaryEntityListModelValidator();
        }
        
        /// <see cref="INode.Clone"/>
        public override object Clone()
        {
            // The untyped clone passes false for markAsNew, so it keeps the same Id and state as
            // the source.
            return Clone(false);
        }

        /// <summary>
        /// Clone current object
        /// </summary>
        /// <param name="markAsNew">Flag to indicate to mark the cloned object as new or not</param>
        /// <returns>Cloned object</returns>
        public virtual FiduciaryEntityListModel Clone(bool markAsNew)
        {
            FiduciaryEntityListModel cloned = new FiduciaryEntityListModel();

            // The collection is copied only when it has a value holding at least one entity;
            // otherwise the clone keeps the collection that its own constructor created.
            if (FiduciaryEntities.HasValue && FiduciaryEntities.Value.ChildNodesCount > 0)
            {
                cloned.FiduciaryEntities.Value = new NodeBase<FiduciaryEntityModelValueNode>(); ;
                foreach (FiduciaryEntityModelValueNode item in FiduciaryEntities.Value)
                {
                    // Each entity is cloned with the same markAsNew flag and wrapped in a fresh
                    // value node, so the clone does not share entity nodes with the source.
                    cloned.FiduciaryEntities.Value.AddChildNode(new FiduciaryEntityModelValueNode(item.Value.Clone(markAsNew)));
                }
            }

            cloned.Id.Value = Id.Value;

            // The remaining properties are copied by assigning each Value across to the clone's
            // own node.
            cloned.Description.Value = Description.Value;

            cloned.AccessType.Value = AccessType.Value;

            cloned.ActivationState.Value = ActivationState.Value;

            cloned.Type.Value = Type.Value;

            cloned.OwnerPortalCode.Value = OwnerPortalCode.Value;

            cloned.OwnerCompanyCode.Value = OwnerCompanyCode.Value;

            cloned.UniqueIdentifier.Value = UniqueIdentifier.Value;

            cloned.DefaultLanguage.Value = DefaultLanguage.Value;

            
            // With markAsNew set, the clone is flagged as new and given a generated Id, so it no
            // longer carries the source's Id.
            if (markAsNew)
            {
                cloned.MarkNew();
                // Replaces the Id node itself; items already added to the clone are pointed at
                // the clone's final Id below.
                cloned.Id = MVCEntityModelBase.GenerateRandomId();
            }

            // The test repeats the one from the copy step, so this runs exactly when entities were
            // copied. For example, a source with Id 5 and two entities, cloned with markAsNew
            // false, ends with both cloned entities linked to 5; with markAsNew true, both are
            // linked to the generated Id.
            if (FiduciaryEntities.HasValue && FiduciaryEntities.Value.ChildNodesCount > 0)
            {
                foreach (FiduciaryEntityModelValueNode item in cloned.FiduciaryEntities.Value)
                {
                    item.Value.FiduciaryEntitiesId.Value = cloned.Id.Value;
                }
            }

            return cloned;
        }

        ISupportDataModel ISupportDataModel.Clone()
        {
            // The interface's parameterless Clone goes through the object-returning Clone, so it
            // also keeps the Id.
            return (ISupportDataModel)Clone();
        }

        ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
        {
            // Forwards to the typed Clone, whose FiduciaryEntityListModel result is returned as an
            // ISupportDataModel.
            return Clone(markAsNew);
        }
    }
}
