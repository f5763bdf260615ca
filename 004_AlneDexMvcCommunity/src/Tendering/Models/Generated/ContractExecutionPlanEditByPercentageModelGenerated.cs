/*
 * Defines the generated base types for the percentage-based execution plan edit screen: the model,
 * its validator, a value node, a collection and a value-node collection. The model constructor
 * creates one typed value node per field and registers each one as a child of the model, and
 * IsDirty combines the base's own flag with the flag of every child. The optional init action and
 * perspective are stored as nullables, and their getters replace null with View and Default. The
 * constructor also attaches a validator whose generated check accepts every model.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractExecutionPlanEditByPercentageModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was supplied; the getter below fills in the default on first
        /// read.
        /// </summary>
        private System.Nullable<Models.ContractExecutionPlanEditByPercentageInitActionEnum> _initAction;

        public Models.ContractExecutionPlanEditByPercentageInitActionEnum InitAction
        {
            // Reading this property when the field is null stores View, so from then on the field
            // holds a value. For example, a model built with a null initAction reports View, and
            // later reads return that stored View.
            get
            {
                if (!_initAction.HasValue)
                    _initAction = Models.ContractExecutionPlanEditByPercentageInitActionEnum.View;

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Null means no perspective was supplied; unlike InitAction, the default is never written
        /// back into this field.
        /// </summary>
        private System.Nullable<Models.ContractExecutionPlanEditByPercentagePerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<Models.ContractExecutionPlanEditByPercentagePerspectiveEnum>);

        public Models.ContractExecutionPlanEditByPercentagePerspectiveEnum CurrentPerspective
        {
            // Returns Default while the field is null without storing it, so the field stays null
            // until the setter or the constructor assigns a value.
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return Models.ContractExecutionPlanEditByPercentagePerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Each value node below is created once in the constructor and registered as a child
        /// there. The protected setters replace only the field, and the replacement is not added as
        /// a child node.
        /// </summary>
        private Models.ContractExecutionPlanModelValueNode _currentPlan;
        public virtual Models.ContractExecutionPlanModelValueNode CurrentPlan 
        {
	        get 
	        { 
		        return _currentPlan;
	        }
            protected set
            {
                _currentPlan = value;
            }
        }
        
        private DateTimeValueNode _expectedDeliveryDate;
        public virtual DateTimeValueNode ExpectedDeliveryDate 
        {
	        get 
	        { 
		        return _expectedDeliveryDate;
	        }
            protected set
            {
                _expectedDeliveryDate = value;
            }
        }
        
        private DateTimeValueNode _realDeliveryDate;
        public virtual DateTimeValueNode RealDeliveryDate 
        {
	        get 
	        { 
		        return _realDeliveryDate;
	        }
            protected set
            {
                _realDeliveryDate = value;
            }
        }
        
        private DecimalValueNode _expectedPercentage;
        public virtual DecimalValueNode ExpectedPercentage 
        {
	        get 
	        { 
		        return _expectedPercentage;
	        }
            protected set
            {
                _expectedPercentage = value;
            }
        }
        
        private DecimalValueNode _realPercentage;
        public virtual DecimalValueNode RealPercentage 
        {
	        get 
	        { 
		        return _realPercentage;
	        }
            protected set
            {
                _realPercentage = value;
            }
        }
        
        private StringValueNode _contractModelKey;
        public virtual StringValueNode ContractModelKey 
        {
	        get 
	        { 
		        return _contractModelKey;
	        }
            protected set
            {
                _contractModelKey = value;
            }
        }
        
        private StringValueNode _reference;
        public virtual StringValueNode Reference 
        {
	        get 
	        { 
		        return _reference;
	        }
            protected set
            {
                _reference = value;
            }
        }
        
        private StringValueNode _description;
        public virtual StringValueNode Description 
        {
	        get 
	        { 
		        return _description;
	        }
            protected set
            {
                _description = value;
            }
        }
        
        private StringValueNode _contractDetailUniqueIdentitifier;
        public virtual StringValueNode ContractDetailUniqueIdentitifier 
        {
	        get 
	        { 
		        return _contractDetailUniqueIdentitifier;
	        }
            protected set
            {
                _contractDetailUniqueIdentitifier = value;
            }
        }
        
        private BooleanValueNode _editAvailable;
        public virtual BooleanValueNode EditAvailable 
        {
	        get 
	        { 
		        return _editAvailable;
	        }
            protected set
            {
                _editAvailable = value;
            }
        }
        
        /// <summary>
        /// Short-circuits at the first dirty node, starting with the base. Each field is
        /// dereferenced directly, so a field set to null through a protected setter makes this
        /// throw NullReferenceException rather than return false.
        /// </summary>
        public override bool IsDirty 
        {
	        get 
	        { 
		        return 
                    base.IsDirty ||
                    _currentPlan.IsDirty ||
                    _expectedDeliveryDate.IsDirty ||
                    _realDeliveryDate.IsDirty ||
                    _expectedPercentage.IsDirty ||
                    _realPercentage.IsDirty ||
                    _contractModelKey.IsDirty ||
                    _reference.IsDirty ||
                    _description.IsDirty ||
                    _contractDetailUniqueIdentitifier.IsDirty ||
                    _editAvailable.IsDirty;
	        }
        }
        
        /// <summary>
        /// The order of steps matters: the NodeId naming this model as owner is set first, then
        /// each field node is created and immediately added as a child, and finally the validator
        /// is attached.
        /// </summary>
        public ContractExecutionPlanEditByPercentageModelGenerated(System.Nullable<AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditByPercentageInitActionEnum> initAction, System.Nullable<AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditByPercentagePerspectiveEnum> initPerspective)
        {
            // Either value may be null; the property getters turn null into View and Default.
            this._initAction = initAction;
                        this._enumCurrentPerspective = initPerspective;
            // The fixed node name identifies this model within the node tree, and Owner points
            // back to this instance.
            this.NodeId = new NodeIdentifier() { Name = "ContractExecutionPlanEditByPercentageModel", Owner = this };
            CurrentPlan = new ContractExecutionPlanModelValueNode();
            this.AddChildNode(CurrentPlan);
            ExpectedDeliveryDate = new DateTimeValueNode();
            this.AddChildNode(ExpectedDeliveryDate);
            RealDeliveryDate = new DateTimeValueNode();
            this.AddChildNode(RealDeliveryDate);
            ExpectedPercentage = new DecimalValueNode();
            this.AddChildNode(ExpectedPercentage);
            RealPercentage = new DecimalValueNode();
            this.AddChildNode(RealPercentage);
            ContractModelKey = new StringValueNode();
            this.AddChildNode(ContractModelKey);
            Reference = new StringValueNode();
            this.AddChildNode(Reference);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            ContractDetailUniqueIdentitifier = new StringValueNode();
            this.AddChildNode(ContractDetailUniqueIdentitifier);
            EditAvailable = new BooleanValueNode();
            this.AddChildNode(EditAvailable);
            
            // Attaches the concrete subclass validator rather than this file's abstract base
            // validator, which cannot be instantiated.
            this.Validator = new ContractExecutionPlanEditByPercentageModelValidator();
        }
    }


    /// <summary>
    /// Generated validator base for this model. It checks no fields, so every node passes unless a
    /// subclass overrides OnValidate.
    /// </summary>
    [Serializable]
    public abstract class ContractExecutionPlanEditByPercentageModelValidatorGenerated : NodeValidator<Models.ContractExecutionPlanEditByPercentageModel>
    {
        protected override bool OnValidate(Models.ContractExecutionPlanEditByPercentageModel node)
        {
            // Always returns true: no rule is applied between this initialization and the return.
            bool isValid = true;

            return isValid;
        }
    }
    

    /// <summary>
    /// Generated base for a value node that holds one of these models; both constructors only
    /// forward to MVCModelValueNodeBase.
    /// </summary>
    [Serializable]
    public abstract class ContractExecutionPlanEditByPercentageModelValueNodeGenerated : MVCModelValueNodeBase<Models.ContractExecutionPlanEditByPercentageModel>
    {
        public ContractExecutionPlanEditByPercentageModelValueNodeGenerated() { }
        public ContractExecutionPlanEditByPercentageModelValueNodeGenerated(Models.ContractExecutionPlanEditByPercentageModel value) : base(value) { }
    }

    
    /// <summary>
    /// Generated base for the model collection; it inherits all of its behaviour from NodeBase for
    /// this model type.
    /// </summary>
    [Serializable]
    public abstract class ContractExecutionPlanEditByPercentageModelCollectionGenerated : NodeBase<Models.ContractExecutionPlanEditByPercentageModel>
    {
        
    }

    /// <summary>
    /// Generated base for a collection whose items are value nodes wrapping these models, typed by
    /// both the node type and the model type.
    /// </summary>
    [Serializable]
    public abstract class ContractExecutionPlanEditByPercentageModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Models.ContractExecutionPlanEditByPercentageModelValueNode, Models.ContractExecutionPlanEditByPercentageModel>
    {

    }
}
