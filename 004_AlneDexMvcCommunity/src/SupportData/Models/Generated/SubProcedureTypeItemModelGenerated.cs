/*
 * Defines the abstract base of a sub-procedure type item model as a tree of value nodes, one per
 * field. The constructor creates each field node and attaches it as a child of the model. The
 * allowed type-of-contract collection is the only field with event wiring: an item added to it
 * gets its ParentId set to this model's Id, and a removed item has it cleared. IsDirty combines
 * the base flag with the flag of every field node. Clone builds a new SubProcedureTypeItemModel,
 * cloning each collection item's entity and copying field values, and can mark the copy as new
 * with a fresh Id; the interface Clone methods route to these.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class SubProcedureTypeItemModelGenerated: MVCEntityModelBase, ISupportDataItemModel
    {
        /// <summary>
        /// Backing field for the collection, changed only through the setter below so that the
        /// ParentId handlers stay attached to exactly the current collection.
        /// </summary>
        private TypeOfContractToSubProcedureTypeModelValueNodeCollectionValueNode _allowedTypeOfContracts;
        public virtual TypeOfContractToSubProcedureTypeModelValueNodeCollectionValueNode AllowedTypeOfContracts
        {
            get { return _allowedTypeOfContracts; }
            protected set
            {
                // When a different collection is assigned, the handlers are detached from the old
                // one first, so a replaced collection stops rewriting ParentId for this model and
                // no collection is ever subscribed twice.
                if (_allowedTypeOfContracts != value)
                {
                    if (_allowedTypeOfContracts != null)
                    {
                        _allowedTypeOfContracts.AddedValueItem -= AllowedTypeOfContractsOnAddedValueItem;
                        _allowedTypeOfContracts.RemovedValueItem -= AllowedTypeOfContractsOnRemovedValueItem;
                    }

                    _allowedTypeOfContracts = value;

                    // Assigning null leaves the property with no collection and no subscriptions.
                    if (_allowedTypeOfContracts != null)
                    {
                        _allowedTypeOfContracts.AddedValueItem += AllowedTypeOfContractsOnAddedValueItem;
                        _allowedTypeOfContracts.RemovedValueItem += AllowedTypeOfContractsOnRemovedValueItem;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the removed item's ParentId so it no longer refers to this model.
        /// </summary>
        private void AllowedTypeOfContractsOnRemovedValueItem(TypeOfContractToSubProcedureTypeModelValueNode childNode)
        {
            childNode.Value.ParentId.Value = null;
        }

        /// <summary>
        /// Copies this model's current Id into the added item's ParentId; the Id is read at add
        /// time, so an item added before the Id changes keeps the earlier value.
        /// </summary>
        private void AllowedTypeOfContractsOnAddedValueItem(TypeOfContractToSubProcedureTypeModelValueNode childNode)
        {
            childNode.Value.ParentId.Value = Id.Value;
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode _description;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _externalID;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExternalID
        {
            get { return _externalID; }
            protected set { _externalID = value; }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _disabled;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Disabled
        {
            get { return _disabled; }
            protected set { _disabled = value; }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mappingID;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MappingID
        {
            get { return _mappingID; }
            protected set { _mappingID = value; }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _uniqueIdentifier;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _subProcedureTypesId;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode SubProcedureTypesId
        {
            get { return _subProcedureTypesId; }
            protected set { _subProcedureTypesId = value; }
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _defaultLanguage;
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }
        /// <summary>
        /// The model is dirty when the base reports so or when any single field node does, so
        /// editing only Disabled marks the whole item dirty; every field is read directly, which
        /// relies on the constructor having created all of them.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || _allowedTypeOfContracts.IsDirty || _description.IsDirty || _externalID.IsDirty || _disabled.IsDirty || _mappingID.IsDirty || _uniqueIdentifier.IsDirty || _subProcedureTypesId.IsDirty || _defaultLanguage.IsDirty; }
        }

        /// <summary>
        /// Each field node is assigned through its property, which for AllowedTypeOfContracts also
        /// subscribes the ParentId handlers, and is then registered as a child node; the validator
        /// is attached last.
        /// </summary>
        public SubProcedureTypeItemModelGenerated():base()
        {
            AllowedTypeOfContracts = new TypeOfContractToSubProcedureTypeModelValueNodeCollectionValueNode();
            AddChildNode(AllowedTypeOfContracts);
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.MultiLanguageStringValueNode();
            AddChildNode(Description);
            ExternalID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ExternalID);
            Disabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(Disabled);
            MappingID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(MappingID);
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            SubProcedureTypesId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(SubProcedureTypesId);
            DefaultLanguage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(DefaultLanguage);
            this.Validator = new SubProcedureTypeItemModelValidator();
        }

        // For cloning purposes only
        public override object Clone()
        {
            // Passing false keeps the copied Id and leaves the copy unmarked as new.
            return Clone(false);
        }

        public virtual SubProcedureTypeItemModel Clone(bool markAsNew)
        {
            SubProcedureTypeItemModel toReturn = new SubProcedureTypeItemModel();
            // The collection is rebuilt only when the source has a value holding at least one
            // item; otherwise the copy keeps the collection created by its own constructor.
            if (this.AllowedTypeOfContracts.HasValue && this.AllowedTypeOfContracts.Value.ChildNodesCount > 0)
            {
                toReturn.AllowedTypeOfContracts.Value = new NodeBase<TypeOfContractToSubProcedureTypeModelValueNode>();
                foreach (TypeOfContractToSubProcedureTypeModelValueNode childNode in this.AllowedTypeOfContracts.Value)
                {
                    // Each new item wraps a clone of the source item's entity, made with the same
                    // markAsNew flag as the parent clone.
                    toReturn.AllowedTypeOfContracts.Value.AddChildNode(new TypeOfContractToSubProcedureTypeModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }

            // The Id is copied first and replaced below only when markAsNew is set, so
            // Clone(false) returns a copy with the same Id.
            toReturn.Id.Value = this.Id.Value;
            toReturn.Description.Value = this.Description.Value;
            toReturn.ExternalID.Value = this.ExternalID.Value;
            toReturn.Disabled.Value = this.Disabled.Value;
            toReturn.MappingID.Value = this.MappingID.Value;
            toReturn.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            toReturn.SubProcedureTypesId.Value = this.SubProcedureTypesId.Value;
            toReturn.DefaultLanguage.Value = this.DefaultLanguage.Value;

            // A copy made with markAsNew is flagged as new, and a random Id node replaces the Id
            // copied above.
            if (markAsNew)
            {
                toReturn.MarkNew();
                toReturn.Id = GenerateRandomId();
            }

            return toReturn;
        }

        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            // Goes through the object-returning Clone, which is Clone(false), and casts the result
            // to the interface.
            return (ISupportDataItemModel)this.Clone();
        }

        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }
    }
}
