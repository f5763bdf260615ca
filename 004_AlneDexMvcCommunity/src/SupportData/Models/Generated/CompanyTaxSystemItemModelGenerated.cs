/*
 * Holds a tax system item's fields as typed value nodes that are children of the model, and
 * supplies dirty tracking and copying over them. The constructor creates and registers every node
 * and attaches a CompanyTaxSystemItemModelValidator, so all seven properties are set once
 * construction ends. Clone builds a new CompanyTaxSystemItemModel and copies values node by node.
 * The explicit ISupportDataItemModel members forward to it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CompanyTaxSystemItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel, IDefaultLanguageValueNode
    {
        /// <summary>
        /// IsDirty dereferences these fields directly, so a node replaced through a protected
        /// setter must never be null.
        /// </summary>
        private MultiLanguageStringValueNode _description;
        private StringValueNode _externalID;
        private BooleanValueNode _disabled;
        private StringValueNode _mappingID;
        private StringValueNode _uniqueIdentifier;
        private Int64ValueNode _parentId;
        private StringValueNode _defaultLanguage;

        public virtual MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        public virtual StringValueNode ExternalID
        {
            get { return _externalID; }
            protected set { _externalID = value; }
        }

        public virtual BooleanValueNode Disabled
        {
            get { return _disabled; }
            protected set { _disabled = value; }
        }

        public virtual StringValueNode MappingID
        {
            get { return _mappingID; }
            protected set { _mappingID = value; }
        }

        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        public virtual Int64ValueNode ParentId
        {
            get { return _parentId; }
            protected set { _parentId = value; }
        }

        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }
        
        /// <summary>
        /// True when the base or any of the seven nodes reports a change; a new field must join
        /// this chain, the constructor and Clone.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _description.IsDirty
                    || _externalID.IsDirty
                    || _disabled.IsDirty
                    || _mappingID.IsDirty
                    || _uniqueIdentifier.IsDirty
                    || _parentId.IsDirty
                    || _defaultLanguage.IsDirty;
            }
        }

        public CompanyTaxSystemItemModelGenerated()
        {
            Description = new MultiLanguageStringValueNode();
            this.AddChildNode(Description);

            ExternalID = new StringValueNode();
            this.AddChildNode(ExternalID);

            Disabled = new BooleanValueNode();
            this.AddChildNode(Disabled);

            MappingID = new StringValueNode();
            this.AddChildNode(MappingID);

            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);

            ParentId = new Int64ValueNode();
            this.AddChildNode(ParentId);

            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);

            // Each model gets its own validator, whose single rule requires Description.
            Validator = new CompanyTaxSystemItemModelValidator();
        }

        /// <summary>
        /// Equivalent to Clone(false): the copy keeps the original Id and is not marked new.
        /// </summary>
        public override object Clone()
        {
            return Clone(false);
        }

        public virtual CompanyTaxSystemItemModel Clone(bool markAsNew)
        {
            CompanyTaxSystemItemModel result = new CompanyTaxSystemItemModel();
            // Values are assigned into the nodes the copy's own constructor made, so the two
            // models never share node instances.
            result.Id.Value = this.Id.Value;
            result.Description.Value = this.Description.Value;
            result.ExternalID.Value = this.ExternalID.Value;
            result.Disabled.Value = this.Disabled.Value;
            result.MappingID.Value = this.MappingID.Value;
            result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            result.ParentId.Value = this.ParentId.Value;
            result.DefaultLanguage.Value = this.DefaultLanguage.Value;
            
            // Example: cloning an item with Id 42 and markAsNew true gives the same field values,
            // a MarkNew call and a random Id instead of 42; with false the copy keeps 42.
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return result;
        }

        /// <summary>
        /// The cast cannot fail: Clone returns a CompanyTaxSystemItemModel, which inherits this
        /// class's ISupportDataItemModel implementation.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            return (ISupportDataItemModel)Clone();
        }

        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            return (ISupportDataItemModel)Clone(markAsNew);
        }
    }
}
