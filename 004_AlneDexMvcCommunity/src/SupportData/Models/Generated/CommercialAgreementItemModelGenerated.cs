/*
 * Builds a commercial agreement item model as a tree of value nodes, one node per field, each
 * created and registered in the constructor. IsDirty ORs the base flag with every field's own
 * flag. Clone copies field values into a new CommercialAgreementItemModel and, on request, gives
 * it a new identity. The backing fields are private, so derived classes reach them only through
 * the properties, whose setters are protected.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CommercialAgreementItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel
    {
        /// <summary>
        /// Each private field is set once by the constructor through its property, and is read
        /// directly by IsDirty.
        /// </summary>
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
        /// <example>
        ///     <para>If true this should be soft deleted</para>
        /// </example>
        public virtual BooleanValueNode Disabled
        {
            get { return _disabled; }
            protected set { _disabled = value; }
        }

        private StringValueNode _mappingID;
        /// <example>
        ///     <para>Identifer value from external system.</para>
        /// </example>
        public virtual StringValueNode MappingID
        {
            get { return _mappingID; }
            protected set { _mappingID = value; }
        }

        private StringValueNode _uniqueIdentifier;
        /// <example>
        ///     <para>More logic identifier of an entity used for identification (if needed)</para>
        /// </example>
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        private Int64ValueNode _parentId;
        /// <example>
        ///     <para>Id of parent item if applicable</para>
        ///     <para>Leave empty if object root item</para>
        /// </example>
        public virtual Int64ValueNode ParentId
        {
            get { return _parentId; }
            protected set { _parentId = value; }
        }

        private StringValueNode _defaultLanguage;
        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        /// <summary>
        /// True when the base is dirty or any of the seven field nodes is. The fields are
        /// dereferenced without null checks, which is safe from failure only because the
        /// constructor fills all of them.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                        _description.IsDirty || _externalID.IsDirty || _disabled.IsDirty || _mappingID.IsDirty || _uniqueIdentifier.IsDirty || _parentId.IsDirty || _defaultLanguage.IsDirty;
            }
        }

        /// <summary>
        /// Creates and registers every field node in turn, then sets the validator. A field that is
        /// declared but not created here would make IsDirty throw a NullReferenceException.
        /// </summary>
        public CommercialAgreementItemModelGenerated() : base()
        {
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

            ParentId = new Int64ValueNode();
            AddChildNode(ParentId);

            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);

            // The validator assigned here supplies the requiredDescription check that the base
            // validator performs.
            Validator = new CommercialAgreementItemModelValidator();
        }


        /// <summary>
        /// The object-returning Clone delegates to Clone(false), so the copy keeps this model's Id
        /// value.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Produces a value copy in a fresh concrete model. For example, with markAsNew true, a
        /// model whose Id holds 7 yields a copy with the same Description and other fields, marked
        /// new and given a random Id in place of 7.
        /// </summary>
        public virtual CommercialAgreementItemModel Clone(bool markAsNew)
        {
            CommercialAgreementItemModel clone = new  CommercialAgreementItemModel();

            //Copy all data from this object into the clone object - primitives
            clone.Id.Value = this.Id.Value;

            clone.Description.Value = this.Description.Value;
            clone.ExternalID.Value = this.ExternalID.Value;
            clone.Disabled.Value = this.Disabled.Value;
            clone.MappingID.Value = this.MappingID.Value;
            clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            clone.ParentId.Value = this.ParentId.Value;
            clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // MarkNew is called before the Id is replaced, so the copied Id value is discarded.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return clone;
        }

        /// <summary>
        /// Interface implementations route ISupportDataItemModel callers to the two Clone methods
        /// above; the parameterless one casts the object result.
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
