/*
 * Defines the generated base for a scope-of-influence support-data item, modelled as a tree of
 * typed value nodes. The constructor creates one node per field, registers each as a child of the
 * model and attaches a validator. IsDirty combines the base state with every field node. Clone
 * copies the node values into a new ScopeOfInfluenceItemModel and can mark the copy as new with a
 * fresh Id. The validator generated here checks a single rule, that Description has a value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Auto generated Model. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class ScopeOfInfluenceItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel
    {
        /// <summary>
        /// Backing fields for the node properties. The constructor assigns each one, and IsDirty
        /// reads all of them without a null check, so none may be left unassigned.
        /// </summary>
        private MultiLanguageStringValueNode _description;
        private StringValueNode _externalID;
        private BooleanValueNode _disabled;
        private StringValueNode _mappingID;
        private StringValueNode _uniqueIdentifier;
        private Int64ValueNode _parentId;
        private StringValueNode _defaultLanguage;

        /// <summary>Property Description</summary>
		public virtual MultiLanguageStringValueNode Description 
        { 
            get { return _description; }
            // Setters are protected, so only this class and its subclasses can swap a node. A node
            // assigned later is not passed to AddChildNode the way the constructor's nodes are.
            protected set { _description = value; }
        }

        /// <summary>Property ExternalID</summary>
		public virtual StringValueNode ExternalID 
        { 
            get { return _externalID; }
            protected set { _externalID = value; }
        }

        /// <summary>Property Disabled</summary>
		public virtual BooleanValueNode Disabled 
        { 
            get { return _disabled; }
            protected set { _disabled = value; }
        }

        /// <summary>Property MappingID</summary>
		public virtual StringValueNode MappingID 
        { 
            get { return _mappingID; }
            protected set { _mappingID = value; }
        }

        /// <summary>Property UniqueIdentifier</summary>
		public virtual StringValueNode UniqueIdentifier 
        { 
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }

        /// <summary>Property ParentId</summary>
		public virtual Int64ValueNode ParentId 
        { 
            get { return _parentId; }
            protected set { _parentId = value; }
        }

        /// <summary>Property DefaultLanguage</summary>
		public virtual StringValueNode DefaultLanguage 
        { 
            get { return _defaultLanguage; }
            protected set { _defaultLanguage = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this [is dirty].
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The base state is checked first, and evaluation stops at the first dirty
                // operand, so a clean model needs every operand to be false.
                return 
                    base.IsDirty || 
                    _description.IsDirty || 
                    _externalID.IsDirty || 
                    _disabled.IsDirty || 
                    _mappingID.IsDirty || 
                    _uniqueIdentifier.IsDirty || 
                    _parentId.IsDirty || 
                    _defaultLanguage.IsDirty;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ScopeOfInfluenceItemModelGenerated()
        {
            // Each node is created and then registered with AddChildNode before the next one. The
            // validator is assigned last, after all the nodes it reads exist.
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
            this.Validator = new ScopeOfInfluenceItemModelValidator();
        }

        /// <summary>Clones this model.</summary>
        public override object Clone()
        {
            // The parameterless clone keeps the source Id and does not call MarkNew, so the copy
            // stands for the same entity.
            return Clone(false);
        }

        /// <summary>Clones the specified mark as new.</summary>
        public virtual ScopeOfInfluenceItemModel Clone(bool markAsNew)
        {
            // The copy receives only the Value of each node, not the node objects, so later edits
            // to one model do not reach the other's nodes.
            var model = new ScopeOfInfluenceItemModel();
			// Id is copied unconditionally. The markAsNew branch then replaces it.
			model.Id.Value = this.Id.Value; 
			model.Description.Value = this.Description.Value; 
			model.ExternalID.Value = this.ExternalID.Value; 
			model.Disabled.Value = this.Disabled.Value; 
			model.MappingID.Value = this.MappingID.Value; 
			model.UniqueIdentifier.Value = this.UniqueIdentifier.Value; 
			model.ParentId.Value = this.ParentId.Value; 
			model.DefaultLanguage.Value = this.DefaultLanguage.Value; 
            // With markAsNew true, the copy is marked new and its whole Id property is replaced by
            // the result of GenerateRandomId, not just its Value. With false, the copy keeps the
            // source Id.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return model;
        }

        /// <summary>
        /// Explicit ISupportDataItemModel members. This one routes through the object-returning
        /// Clone override, which calls Clone(false), and casts the result back.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone()
		{
			return (ISupportDataItemModel)this.Clone();
		}

		/// <summary>
		/// Returns the typed clone, which converts implicitly to the interface.
		/// </summary>
		ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
		{
			return this.Clone(markAsNew);
		}
    }
    /// <summary>
    /// Auto generated ValueNodeModel for entity ScopeOfInfluenceItem. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class ScopeOfInfluenceItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<ScopeOfInfluenceItemModel>
    {
        /// <summary>
        /// Default contstructor for node
        /// </summary>
        public ScopeOfInfluenceItemModelValueNodeGenerated()
            : base()
        { }

        /// <summary>
        /// Constructor with model value
        /// </summary>
        public ScopeOfInfluenceItemModelValueNodeGenerated(ScopeOfInfluenceItemModel value)
            : base(value)
        { }
    }
    /// <summary>
    /// Auto generated Node Collection Model for entity ScopeOfInfluenceItem. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class ScopeOfInfluenceItemModelCollectionGenerated : NodeBase<ScopeOfInfluenceItemModel>
    {
    }

    /// <summary>
    /// Auto generated Value Node Collection Model for entity ScopeOfInfluenceItem. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class ScopeOfInfluenceItemModelValueNodeCollectionValueNodeGenerated : 
        MVCEntityModelValueNodeCollectionBase<ScopeOfInfluenceItemModelValueNode, ScopeOfInfluenceItemModel>
    {
    }

    /// <summary>
    /// Auto generated Validator for entity ScopeOfInfluenceItem. DO NOT MODIFY.
    /// </summary>
    [Serializable]
    public abstract class ScopeOfInfluenceItemModelValidatorGenerated : NodeValidator<ScopeOfInfluenceItemModel>
    {
        /// <summary>Validates node.</summary>
        protected override bool OnValidate(ScopeOfInfluenceItemModel node)
        {
            // The result starts as true and only the Description rule below can turn it false.
            var valid = true;
            // All three conditions must hold for a failure. For example, a Description with no
            // value fails only when the context selects that node and also enables the rule named
            // "requiredDescription". If either check is off, the model passes even with
            // Description empty.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                valid = false;
                // The Required message is attached to the Description node itself, not to the
                // model.
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
            }
            return valid;
        }
    }
}
