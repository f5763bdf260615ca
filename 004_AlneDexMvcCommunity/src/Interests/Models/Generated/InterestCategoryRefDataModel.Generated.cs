/*
 * Holds an interest category reference record as a tree of value nodes, along with its validator,
 * value-node wrapper and collection types. The model's constructor creates seven child nodes (five
 * StringValueNode, two Int64ValueNode), hands each one to AddChildNode and installs an
 * InterestCategoryRefDataModelValidator. IsDirty reports a change when the base or any of the
 * seven nodes is dirty. Clone builds a fresh InterestCategoryRefDataModel, copies the Id and each
 * node's Value into it, and can optionally mark the copy as new with a freshly generated Id. The
 * validator accepts every model, and the other classes only fix the generic type arguments of
 * their bases.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    
    
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCategoryRefDataModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        
        /// <summary>
        /// Each backing field starts null and is filled by the constructor. IsDirty reads these
        /// fields directly rather than the virtual properties, so a subclass that overrides a
        /// property to return another node does not change what IsDirty checks.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _interestCategoryCode = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _interestCategoryVersion = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _interestCategoryNorm = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _interestCategoryDefaultCategoryCode = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _interestCategoryTypeCode = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _interestInterestCategoriesId = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _interestManuallyIntroducedCategoriesId = null;
        
        /// <summary>
        /// InterestCategoryCode
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InterestCategoryCode
        {
            // Returns the node object itself, not its content, so callers read and write the value
            // through the returned node.
            get
            {
                return this._interestCategoryCode;
            }
            // The setter is protected, so outside code changes a node's content through Value, as
            // Clone does, and cannot swap the node itself. AddChildNode is called only in the
            // constructor, so a node assigned here later is not passed to it.
            protected set
            {
                this._interestCategoryCode = value;
            }
        }
        
        /// <summary>
        /// InterestCategoryVersion
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InterestCategoryVersion
        {
            get
            {
                return this._interestCategoryVersion;
            }
            protected set
            {
                this._interestCategoryVersion = value;
            }
        }
        
        /// <summary>
        /// InterestCategoryNorm
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InterestCategoryNorm
        {
            get
            {
                return this._interestCategoryNorm;
            }
            protected set
            {
                this._interestCategoryNorm = value;
            }
        }
        
        /// <summary>
        /// InterestCategoryDefaultCategoryCode
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InterestCategoryDefaultCategoryCode
        {
            get
            {
                return this._interestCategoryDefaultCategoryCode;
            }
            protected set
            {
                this._interestCategoryDefaultCategoryCode = value;
            }
        }
        
        /// <summary>
        /// InterestCategoryTypeCode
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode InterestCategoryTypeCode
        {
            get
            {
                return this._interestCategoryTypeCode;
            }
            protected set
            {
                this._interestCategoryTypeCode = value;
            }
        }
        
        /// <summary>
        /// InterestInterestCategoriesId
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode InterestInterestCategoriesId
        {
            get
            {
                return this._interestInterestCategoriesId;
            }
            protected set
            {
                this._interestInterestCategoriesId = value;
            }
        }
        
        /// <summary>
        /// InterestManuallyIntroducedCategoriesId
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode InterestManuallyIntroducedCategoriesId
        {
            get
            {
                return this._interestManuallyIntroducedCategoriesId;
            }
            protected set
            {
                this._interestManuallyIntroducedCategoriesId = value;
            }
        }
        
        /// <summary>
        /// IsDirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Uses a short-circuit OR. The base flag is tested first, then the seven fields in
                // declaration order, stopping at the first true. The result is false only when the
                // base and all seven nodes are clean, and it needs every field to be non-null,
                // which holds once the constructor has run.
                return ((base.IsDirty || (this._interestCategoryCode.IsDirty || (this._interestCategoryVersion.IsDirty || (this._interestCategoryNorm.IsDirty || (this._interestCategoryDefaultCategoryCode.IsDirty || (this._interestCategoryTypeCode.IsDirty || (this._interestInterestCategoriesId.IsDirty || this._interestManuallyIntroducedCategoriesId.IsDirty))))))));
            }
        }
        
        /// <summary>
        /// Creates each node, stores it through the protected setter and then passes the same
        /// instance, read back through the getter, to AddChildNode. The property must be set first
        /// or AddChildNode would receive null. Because the accessors are virtual, an override in a
        /// derived class runs here before that class's own constructor body.
        /// </summary>
        public InterestCategoryRefDataModelGenerated()
        {
            this.InterestCategoryCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.InterestCategoryCode);
            this.InterestCategoryVersion = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.InterestCategoryVersion);
            this.InterestCategoryNorm = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.InterestCategoryNorm);
            this.InterestCategoryDefaultCategoryCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.InterestCategoryDefaultCategoryCode);
            this.InterestCategoryTypeCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.InterestCategoryTypeCode);
            this.InterestInterestCategoriesId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.InterestInterestCategoriesId);
            this.InterestManuallyIntroducedCategoriesId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.InterestManuallyIntroducedCategoriesId);
            // The concrete validator's inherited OnValidate, below, returns true for any model.
            this.Validator = new InterestCategoryRefDataModelValidator();
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public override object Clone()
        {
            // Delegates with markAsNew false, so the copy keeps the source Id and MarkNew is not
            // called.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual InterestCategoryRefDataModel Clone(bool markAsNew)
        {
            // Constructing the concrete subclass runs the constructor above, so the copy gets its
            // own seven fresh nodes and validator. Only values are copied across, never node
            // instances.
            InterestCategoryRefDataModel copy = new InterestCategoryRefDataModel();
            // Only the Id value and the seven node values are copied. Any other state inherited
            // from the base model stays as a new instance has it.
            copy.Id.Value = this.Id.Value;
            copy.InterestCategoryCode.Value = this.InterestCategoryCode.Value;
            copy.InterestCategoryVersion.Value = this.InterestCategoryVersion.Value;
            copy.InterestCategoryNorm.Value = this.InterestCategoryNorm.Value;
            copy.InterestCategoryDefaultCategoryCode.Value = this.InterestCategoryDefaultCategoryCode.Value;
            copy.InterestCategoryTypeCode.Value = this.InterestCategoryTypeCode.Value;
            copy.InterestInterestCategoriesId.Value = this.InterestInterestCategoriesId.Value;
            copy.InterestManuallyIntroducedCategoriesId.Value = this.InterestManuallyIntroducedCategoriesId.Value;
            // When markAsNew is true, MarkNew runs first and the Id is then replaced with the
            // result of GenerateRandomId, which discards the Id value copied above. When it is
            // false, the copy keeps the original's Id.
            if ((markAsNew == true))
            {
                copy.MarkNew();
                // Replaces the whole Id object rather than setting Id.Value as the copy step does.
                copy.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return copy;
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCategoryRefDataModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<InterestCategoryRefDataModel>
    {
        
        /// <summary>
        /// Returns true without reading node, so this check never rejects a model, even a null one.
        /// </summary>
        protected override bool OnValidate(InterestCategoryRefDataModel node)
        {
            bool result = true;
            return result;
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCategoryRefDataModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<InterestCategoryRefDataModel>
    {
        
        /// <summary>
        /// Passes nothing to the base, so the wrapped model is whatever the base's parameterless
        /// constructor leaves.
        /// </summary>
        public InterestCategoryRefDataModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Hands the given model to the base constructor unchanged.
        /// </summary>
        public InterestCategoryRefDataModelValueNodeGenerated(InterestCategoryRefDataModel value) : 
                base(value)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCategoryRefDataModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestCategoryRefDataModel>
    {
    }
    
    /// <summary>
    /// InterestCategoryRefDataModelCollectionValueNode
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCategoryRefDataModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<InterestCategoryRefDataModelValueNode, InterestCategoryRefDataModel>
    {
    }
}
