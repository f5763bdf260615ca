/*
 * A data model for an item, built as a tree of value nodes. The constructor creates each field as
 * a child node and registers it, so dirty tracking and validation reach every field. Two child
 * collections, sub-items and allowed justifications, keep each member's parent-id field in step
 * with this item's Id through add and remove event handlers. IsDirty combines the base flag with
 * the flag of each field. Clone rebuilds the whole hierarchy and can optionally produce a new item
 * with a fresh id, with its children repointed to that id.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Dynamic;
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class TypeOfContractItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel, IDefaultLanguageValueNode
    {
        private TypeOfContractItemModelValueNodeCollectionValueNode _childElements;
        /// <summary>
        /// Setting a different collection node unsubscribes the handlers from the old node and
        /// subscribes them to the new one, so only the current collection updates children's
        /// ParentTypeId. Assigning the same instance does nothing, which prevents a double
        /// subscription.
        /// </summary>
        public virtual TypeOfContractItemModelValueNodeCollectionValueNode ChildElements
        {
            get { return _childElements; }
            protected set
            {
                if (_childElements != value)
                {
                    if (_childElements != null)
                    {
                        _childElements.AddedValueItem -= ChildElementsOnAddedValueItem;
                        _childElements.RemovedValueItem -= ChildElementsOnRemovedValueItem;
                    }
                    _childElements = value;
                    if (_childElements != null)
                    {
                        _childElements.AddedValueItem += ChildElementsOnAddedValueItem;
                        _childElements.RemovedValueItem += ChildElementsOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// When a child leaves the collection, its ParentTypeId is reset to null so it no longer
        /// points at this item.
        /// </summary>
        private void ChildElementsOnRemovedValueItem(TypeOfContractItemModelValueNode childNode)
        {
            childNode.Value.ParentTypeId.Value = null;
        }

        /// <summary>
        /// Uses Id.Value at the moment of adding: with Id 7, the child gets ParentTypeId 7. A later
        /// change to Id is not pushed to children already added, except by the explicit loop in
        /// Clone.
        /// </summary>
        private void ChildElementsOnAddedValueItem(TypeOfContractItemModelValueNode childNode)
        {
            childNode.Value.ParentTypeId.Value = Id.Value;
        }


        private StringValueNode _parentTypeCode;
        public virtual StringValueNode ParentTypeCode
        {
            get { return _parentTypeCode; }
            protected set { _parentTypeCode = value; }
        }

        private JustificationToTypeOfContractModelValueNodeCollectionValueNode _allowedJustifications;
        /// <summary>
        /// Uses the same swap-and-resubscribe pattern as ChildElements, but these handlers maintain
        /// each justification link's ParentId rather than ParentTypeId.
        /// </summary>
        public virtual JustificationToTypeOfContractModelValueNodeCollectionValueNode AllowedJustifications
        {
            get { return _allowedJustifications; }
            protected set
            {
                if (_allowedJustifications != value)
                {
                    if (_allowedJustifications != null)
                    {
                        _allowedJustifications.AddedValueItem -= AllowedJustificationsOnAddedValueItem;
                        _allowedJustifications.RemovedValueItem -= AllowedJustificationsOnRemovedValueItem;
                    }
                    _allowedJustifications = value;
                    if (_allowedJustifications != null)
                    {
                        _allowedJustifications.AddedValueItem += AllowedJustificationsOnAddedValueItem;
                        _allowedJustifications.RemovedValueItem += AllowedJustificationsOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors the ChildElements handlers: removal sets ParentId to null, and addition sets it
        /// to this item's current Id.Value.
        /// </summary>
        private void AllowedJustificationsOnRemovedValueItem(JustificationToTypeOfContractModelValueNode childNode)
        {
            childNode.Value.ParentId.Value = null;
        }

        private void AllowedJustificationsOnAddedValueItem(JustificationToTypeOfContractModelValueNode childNode)
        {
            childNode.Value.ParentId.Value = Id.Value;
        }


        private MultiLanguageStringValueNode _description;
        public virtual MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        private StringValueNode _externalID;
        public virtual StringValueNode ExternalID
        {
            get { return _externalID; }
            protected set { _externalID = value; }
        }

        private BooleanValueNode _disabled;
        public virtual BooleanValueNode Disabled
        {
            get { return _disabled; }
            protected set { _disabled = value; }
        }

        private StringValueNode _mappingID;
        public virtual StringValueNode MappingID
        {
            get { return _mappingID; }
            protected set { _mappingID = value; }
        }

        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        private Int64ValueNode _typeOfContractsId;
        public virtual Int64ValueNode TypeOfContractsId
        {
            get { return _typeOfContractsId; }
            protected set { _typeOfContractsId = value; }
        }

        private Int64ValueNode _parentTypeId;
        public virtual Int64ValueNode ParentTypeId
        {
            get { return _parentTypeId; }
            protected set { _parentTypeId = value; }
        }

        private StringValueNode _defaultLanguage;
        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }


        /// <summary>
        /// True when the base model or any field node reports a change; the || chain stops at the
        /// first dirty node. Every field is dereferenced, so this relies on the constructor having
        /// assigned all of them.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _childElements.IsDirty || _parentTypeCode.IsDirty || _allowedJustifications.IsDirty || _description.IsDirty || _externalID.IsDirty || _disabled.IsDirty || _mappingID.IsDirty || _uniqueIdentifier.IsDirty || _typeOfContractsId.IsDirty || _parentTypeId.IsDirty || _defaultLanguage.IsDirty;
            }
        }




        /// <summary>
        /// Each field goes through its property setter, which for the two collections also wires
        /// the add and remove handlers. It is then registered with AddChildNode so that operations
        /// over the whole tree see it.
        /// </summary>
        public TypeOfContractItemModelGenerated()
            : base()
        {
            ChildElements = new TypeOfContractItemModelValueNodeCollectionValueNode();
            AddChildNode(ChildElements);
            ParentTypeCode = new StringValueNode();
            AddChildNode(ParentTypeCode);
            AllowedJustifications = new JustificationToTypeOfContractModelValueNodeCollectionValueNode();
            AddChildNode(AllowedJustifications);
            Description = new MultiLanguageStringValueNode();
            AddChildNode(Description);
            ExternalID = new StringValueNode();
            AddChildNode(ExternalID);
            Disabled = new BooleanValueNode();
            AddChildNode(Disabled);
            MappingID = new StringValueNode();
            AddChildNode(MappingID);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            TypeOfContractsId = new Int64ValueNode();
            AddChildNode(TypeOfContractsId);
            ParentTypeId = new Int64ValueNode();
            AddChildNode(ParentTypeId);
            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);
            
            // The validator is assigned only after every field node exists, since it inspects
            // Description on this model.
            this.Validator = new TypeOfContractItemModelValidator();
        }

        /// <summary>
        /// The parameterless Clone keeps the same Id and does not mark the result as new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Clones this instance to another instance. This not only clones this instance, but it also clones all underlying nodes hierachy of this instance. 
        /// </summary>
        /// <param name="markAsNew">Whether the resulting instance should be marked as "new". If provided as true, then the whole hierachy of value nodes will be marked as "new" and all value node's "IsDirty" properties will be set to true. The instance will be provided with a new random id.</param>
        /// <returns>
        /// The new instance of the model that was clone from this instance.
        /// </returns>
        public virtual TypeOfContractItemModel Clone(bool markAsNew)
        {
            // The target's constructor already creates every field node and hooks its collections,
            // so the steps below only fill in values.
            var target = new TypeOfContractItemModel();
            // A collection is rebuilt only when the source has a value with at least one child.
            // For an absent or empty source collection, the target keeps the node its constructor
            // produced.
            if (this.ChildElements.HasValue && this.ChildElements.Value.ChildNodesCount > 0)
            {
                target.ChildElements.Value = new NodeBase<TypeOfContractItemModelValueNode>();
                foreach (var value in this.ChildElements.Value)
                {
                    // Each child model is cloned with the same markAsNew flag, so the whole
                    // subtree is either kept as is or marked new. Each clone is then wrapped in a
                    // fresh value node.
                    target.ChildElements.Value.AddChildNode(new TypeOfContractItemModelValueNode(value.Value.Clone(markAsNew)));
                }
            }
            // Simple fields are transferred by assigning each source node's Value to the matching
            // target node.
            target.ParentTypeCode.Value = this.ParentTypeCode.Value;
            if (this.AllowedJustifications.HasValue && this.AllowedJustifications.Value.ChildNodesCount > 0)
            {
                target.AllowedJustifications.Value = new NodeBase<JustificationToTypeOfContractModelValueNode>();
                foreach (var value in this.AllowedJustifications.Value)
                {
                    target.AllowedJustifications.Value.AddChildNode(new JustificationToTypeOfContractModelValueNode(value.Value.Clone(markAsNew)));
                }
            }
            // Id is taken from the source even when markAsNew is set; in that case it is replaced
            // below.
            target.Id.Value = this.Id.Value;
            target.Description.Value = this.Description.Value;
            target.ExternalID.Value = this.ExternalID.Value;
            target.Disabled.Value = this.Disabled.Value;
            target.MappingID.Value = this.MappingID.Value;
            target.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            target.TypeOfContractsId.Value = this.TypeOfContractsId.Value;
            target.ParentTypeId.Value = this.ParentTypeId.Value;
            target.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // Example: cloning item 42 with markAsNew false yields Id 42, with children still
            // pointing at 42. With true, the target gets a random id, and both loops rewrite the
            // children's ParentTypeId and ParentId to it so the links match the new parent.
            if (markAsNew)
            {
                target.MarkNew(); target.Id = GenerateRandomId();
                if (target.ChildElements.HasValue)
                    foreach (var child in target.ChildElements.Value) child.Value.ParentTypeId.Value = target.Id.Value;
                if (target.AllowedJustifications.HasValue)
                    foreach (var justification in target.AllowedJustifications.Value) justification.Value.ParentId.Value = target.Id.Value;
            }
            return target;
        }
        
        
        /// <summary>
        /// The explicit interface methods route to the class's own Clone methods; the parameterless
        /// one needs a cast because Clone() returns object.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            return (ISupportDataItemModel)this.Clone();
        }
        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }
        
        
    }
}
