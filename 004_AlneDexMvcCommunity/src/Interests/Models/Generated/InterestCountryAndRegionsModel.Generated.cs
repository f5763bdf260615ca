/*
 * Holds an interest's selected location as a tree of value nodes: six StringValueNode entries
 * (three level codes, a location code, a version and a norm) and an Int64ValueNode InterestId. The
 * constructor creates and registers all seven nodes through AddChildNode and installs an
 * InterestCountryAndRegionsModelValidator. IsDirty combines the base flag with each node's flag.
 * Clone copies the Id and every node's Value into a new InterestCountryAndRegionsModel, and can
 * optionally mark the copy as new with a generated Id. The validator, value-node wrapper and
 * collection classes add no logic beyond the constructors and generic arguments of their bases.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    
    
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCountryAndRegionsModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        
        /// <summary>
        /// These fields stay null until the constructor assigns them, and IsDirty dereferences them
        /// directly instead of going through the virtual properties.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedLocationLevel1Code = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedLocationLevel2Code = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedLocationLevel3Code = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedLocationCode = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedLocationVersion = null;
        
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedLocationNorm = null;
        
        /// <summary>
        /// This is the only Int64 node; the other six hold strings.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _interestId = null;
        
        /// <summary>
        /// SelectedLocationLevel1Code
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLocationLevel1Code
        {
            // Hands out the node instance, so writing its Value changes this model's data in
            // place.
            get
            {
                return this._selectedLocationLevel1Code;
            }
            // Protected, so only this class and subclasses can replace a node. A replacement made
            // after construction is not passed to AddChildNode, which runs only in the
            // constructor.
            protected set
            {
                this._selectedLocationLevel1Code = value;
            }
        }
        
        /// <summary>
        /// SelectedLocationLevel2Code
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLocationLevel2Code
        {
            get
            {
                return this._selectedLocationLevel2Code;
            }
            protected set
            {
                this._selectedLocationLevel2Code = value;
            }
        }
        
        /// <summary>
        /// SelectedLocationLevel3Code
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLocationLevel3Code
        {
            get
            {
                return this._selectedLocationLevel3Code;
            }
            protected set
            {
                this._selectedLocationLevel3Code = value;
            }
        }
        
        /// <summary>
        /// SelectedLocationCode
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLocationCode
        {
            get
            {
                return this._selectedLocationCode;
            }
            protected set
            {
                this._selectedLocationCode = value;
            }
        }
        
        /// <summary>
        /// SelectedLocationVersion
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLocationVersion
        {
            get
            {
                return this._selectedLocationVersion;
            }
            protected set
            {
                this._selectedLocationVersion = value;
            }
        }
        
        /// <summary>
        /// SelectedLocationNorm
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedLocationNorm
        {
            get
            {
                return this._selectedLocationNorm;
            }
            protected set
            {
                this._selectedLocationNorm = value;
            }
        }
        
        /// <summary>
        /// InterestId
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode InterestId
        {
            get
            {
                return this._interestId;
            }
            protected set
            {
                this._interestId = value;
            }
        }
        
        /// <summary>
        /// IsDirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Stops at the first dirty flag in the order base, level 1, level 2, level 3,
                // code, version, norm, InterestId. The result is false only when all eight flags
                // are false.
                return ((base.IsDirty || (this._selectedLocationLevel1Code.IsDirty || (this._selectedLocationLevel2Code.IsDirty || (this._selectedLocationLevel3Code.IsDirty || (this._selectedLocationCode.IsDirty || (this._selectedLocationVersion.IsDirty || (this._selectedLocationNorm.IsDirty || this._interestId.IsDirty))))))));
            }
        }
        
        /// <summary>
        /// Each property is assigned before AddChildNode reads it back, so the registered child is
        /// the same node that the property and IsDirty use. Reversing the two calls would pass
        /// null. Virtual accessors overridden in a subclass run here before that subclass's
        /// constructor body.
        /// </summary>
        public InterestCountryAndRegionsModelGenerated()
        {
            this.SelectedLocationLevel1Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedLocationLevel1Code);
            this.SelectedLocationLevel2Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedLocationLevel2Code);
            this.SelectedLocationLevel3Code = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedLocationLevel3Code);
            this.SelectedLocationCode = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedLocationCode);
            this.SelectedLocationVersion = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedLocationVersion);
            this.SelectedLocationNorm = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SelectedLocationNorm);
            this.InterestId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.InterestId);
            // The validator's inherited OnValidate accepts every model.
            this.Validator = new InterestCountryAndRegionsModelValidator();
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public override object Clone()
        {
            // Delegates with markAsNew false, so the copy keeps the original Id and is not marked
            // new.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public virtual InterestCountryAndRegionsModel Clone(bool markAsNew)
        {
            // The new instance runs the constructor above and so owns its own seven nodes. Only
            // their values are filled in from this model.
            InterestCountryAndRegionsModel copy = new InterestCountryAndRegionsModel();
            // All seven node values and the Id value are copied. The order of these assignments
            // does not matter because each writes a different node. Nothing else from the base
            // model is carried over.
            copy.SelectedLocationLevel1Code.Value = this.SelectedLocationLevel1Code.Value;
            copy.SelectedLocationLevel2Code.Value = this.SelectedLocationLevel2Code.Value;
            copy.SelectedLocationLevel3Code.Value = this.SelectedLocationLevel3Code.Value;
            copy.Id.Value = this.Id.Value;
            copy.SelectedLocationCode.Value = this.SelectedLocationCode.Value;
            copy.SelectedLocationVersion.Value = this.SelectedLocationVersion.Value;
            copy.SelectedLocationNorm.Value = this.SelectedLocationNorm.Value;
            copy.InterestId.Value = this.InterestId.Value;
            // With markAsNew true, MarkNew is called and then the Id is replaced by a new object
            // from GenerateRandomId, overwriting the Id value copied above. The location codes,
            // version, norm and InterestId stay equal to the source.
            if ((markAsNew == true))
            {
                copy.MarkNew();
                // Assigns a new Id object instead of setting Id.Value.
                copy.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return copy;
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCountryAndRegionsModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<InterestCountryAndRegionsModel>
    {
        
        /// <summary>
        /// Returns true without examining node, so every model, including null, passes this step.
        /// </summary>
        protected override bool OnValidate(InterestCountryAndRegionsModel node)
        {
            bool result = true;
            return result;
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCountryAndRegionsModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<InterestCountryAndRegionsModel>
    {
        
        /// <summary>
        /// Leaves the wrapped model as the base's parameterless constructor sets it.
        /// </summary>
        public InterestCountryAndRegionsModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the given model straight to the base constructor.
        /// </summary>
        public InterestCountryAndRegionsModelValueNodeGenerated(InterestCountryAndRegionsModel value) : 
                base(value)
        {
        }
    }
    
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCountryAndRegionsModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestCountryAndRegionsModel>
    {
    }
    
    /// <summary>
    /// InterestCountryAndRegionsModelCollectionValueNode
    /// </summary>
    [global::System.SerializableAttribute()]
    public abstract partial class InterestCountryAndRegionsModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<InterestCountryAndRegionsModelValueNode, InterestCountryAndRegionsModel>
    {
    }
}
