/*
 * Holds the fields of a clarification question type model as value nodes in a tree. The
 * constructor creates each node, registers it with AddChildNode, and then attaches the model's
 * validator. IsDirty combines the base flag with the flag of every field node, and Clone copies
 * each field value into a new concrete model. A new field must be added in three places, namely
 * creation and registration, the IsDirty chain and the Clone copy list, or it is left out of this
 * IsDirty check and out of copies.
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
    public abstract partial class ClarificationQuestionTypeModelGenerated : MVCEntityModelBase, ISupportDataItemModel
    {
        /// <summary>
        /// The backing fields are protected, so derived classes can reach the nodes without going
        /// through the properties.
        /// </summary>
        protected MultiLanguageStringValueNode _description;
        /// <example>
        ///     <para>Display name for the clarification question</para>
        /// </example>
        public virtual MultiLanguageStringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        protected StringValueNode _externalID;
        /// <example>
        ///     <para>Custom external identifier that can be used to retrieve the clarification question.</para>
        ///     <para>If empty, id will be used.</para>
        /// </example>
        public virtual StringValueNode ExternalID
        {
            get { return _externalID; }
            protected set { _externalID = value; }
        }

        protected BooleanValueNode _disabled;
        /// <example>
        ///     <para>If true this should be soft deleted</para>
        /// </example>
        public virtual BooleanValueNode Disabled
        {
            get { return _disabled; }
            protected set { _disabled = value; }
        }

        protected StringValueNode _mappingID;
        /// <example>
        ///     <para>Identifer value from external system.</para>
        /// </example>
        public virtual StringValueNode MappingID
        {
            get { return _mappingID; }
            protected set { _mappingID = value; }
        }

        protected StringValueNode _uniqueIdentifier;
        /// <example>
        ///     <para>More logic identifier of an entity used for identification (if needed)</para>
        /// </example>
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        protected Int64ValueNode _parentId;
        /// <example>
        ///     <para>Id of parent item if applicable</para>
        ///     <para>Leave empty if object root item</para>
        /// </example>
        public virtual Int64ValueNode ParentId
        {
            get { return _parentId; }
            protected set { _parentId = value; }
        }

        protected StringValueNode _defaultLanguage;
        public virtual StringValueNode DefaultLanguage
        {
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        /// <summary>
        /// The model counts as changed when the base reports a change or any one of the seven field
        /// nodes does. The fields are read directly and must be non-null, which the constructor
        /// ensures.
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
        /// Every field node is created here, so none of the fields is null once construction ends.
        /// Each node is assigned through its property before it is registered as a child.
        /// </summary>
        public ClarificationQuestionTypeModelGenerated() : base()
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

            // The validator is attached last; ClarificationQuestionTypeModelValidator checks that
            // Description has a value.
            Validator = new ClarificationQuestionTypeModelValidator();
        }


        /// <summary>
        /// The untyped Clone keeps the copy's identity because it calls Clone(false), so the copy's
        /// Id value equals this model's.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }

        /// <summary>
        /// Copies the values field by field into a new concrete model. With markAsNew set, the copy
        /// is marked new and gets an Id from GenerateRandomId. For example, cloning a model whose
        /// Id holds 42 gives the same field values but no longer the Id 42.
        /// </summary>
        public virtual ClarificationQuestionTypeModel Clone(bool markAsNew)
        {
            ClarificationQuestionTypeModel clone = new  ClarificationQuestionTypeModel();

            //Copy all data from this object into the clone object - primitives
            clone.Id.Value = this.Id.Value;

            clone.Description.Value = this.Description.Value;
            clone.ExternalID.Value = this.ExternalID.Value;
            clone.Disabled.Value = this.Disabled.Value;
            clone.MappingID.Value = this.MappingID.Value;
            clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            clone.ParentId.Value = this.ParentId.Value;
            clone.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // MarkNew runs first, and the Id assignment then replaces the Id copied above.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return clone;
        }

        /// <summary>
        /// The explicit interface versions let code that holds an ISupportDataItemModel clone the
        /// model without knowing its concrete type. This overload casts the object returned by
        /// Clone().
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
