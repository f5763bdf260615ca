/*
 * Holds the state of an amortization plan edit model as a tree of value nodes. The constructor
 * stores the optional init action and perspective, names the node, and creates five child value
 * nodes, registering each one as a child. It then attaches the validator. IsDirty combines the
 * base flag with the flags of those five children. FillRequiredModelAttributes attaches
 * required-field rules to two update values inside the current plan, but only when the plan node
 * holds a value.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// AmortizationPlanEditModel generated model.
    /// </summary>
    [Serializable]
    public abstract class AmortizationPlanEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was given. The InitAction getter then writes Create into this
        /// field, so every later read returns Create.
        /// </summary>
        private AmortizationPlanEditInitActionEnum? _initAction;
        /// <summary>
        /// Null stands for the Default perspective. Unlike _initAction, the getter never stores
        /// that default back into this field.
        /// </summary>
        private AmortizationPlanEditPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// These five node fields are filled in the constructor. IsDirty dereferences them
        /// directly, so they must stay non-null.
        /// </summary>
        private AlneDex.Mvc.Marketplace.Tendering.Models.AmortizationPlanModelValueNode _currentAmortizationPlan;
        private StringValueNode _modelKey;
        private BooleanValueNode _useAdvancePayment;
        private BooleanValueNode _usePaymentPlan;
        private Int32ValueNode _amortizationID;

        /// <summary>
        /// Gets or sets model InitAction.
        /// InitAction is Model initialization option.
        /// </summary>
        public AmortizationPlanEditInitActionEnum InitAction
        {
            get
            {
                // Lazy default: for example, a model built with initAction null returns Create on
                // first read and keeps that stored value from then on.
                if (!_initAction.HasValue)
                {
                    _initAction = AmortizationPlanEditInitActionEnum.Create;
                }

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Gets or sets model CurrentPerspective.
        /// CurrentPerspective is Expressed node property.
        /// </summary>
        public AmortizationPlanEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // For example, a model built with initPerspective null reports Default until the
                // setter stores a real value.
                return !_enumCurrentPerspective.HasValue ? AmortizationPlanEditPerspectiveEnum.Default : _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Gets or sets the node CurrentAmortizationPlan as ValueNode.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.AmortizationPlanModelValueNode CurrentAmortizationPlan
        {
            get
            {
                return this._currentAmortizationPlan;
            }

            // The setter is protected, so code outside the class hierarchy can read the node but
            // cannot swap it for another instance.
            protected set
            {
                this._currentAmortizationPlan = value;
            }
        }

        /// <summary>
        /// Gets or sets the node ModelKey as ValueNode.
        /// </summary>
        public virtual StringValueNode ModelKey
        {
            get
            {
                return this._modelKey;
            }

            protected set
            {
                this._modelKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the node UseAdvancePayment as ValueNode.
        /// </summary>
        public virtual BooleanValueNode UseAdvancePayment
        {
            get
            {
                return this._useAdvancePayment;
            }

            protected set
            {
                this._useAdvancePayment = value;
            }
        }

        /// <summary>
        /// Gets or sets the node UsePaymentPlan as ValueNode.
        /// </summary>
        public virtual BooleanValueNode UsePaymentPlan
        {
            get
            {
                return this._usePaymentPlan;
            }

            protected set
            {
                this._usePaymentPlan = value;
            }
        }

        /// <summary>
        /// Gets or sets the node AmortizationID as ValueNode.
        /// </summary>
        public virtual Int32ValueNode AmortizationID
        {
            get
            {
                return this._amortizationID;
            }

            protected set
            {
                this._amortizationID = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The model is dirty if the base or any one child is dirty; for example, a change
                // only to UsePaymentPlan makes this true. It reads the backing fields, so property
                // overrides in subclasses are bypassed here.
                return (base.IsDirty || (this._currentAmortizationPlan.IsDirty || (this._modelKey.IsDirty || (this._useAdvancePayment.IsDirty || (this._usePaymentPlan.IsDirty || this._amortizationID.IsDirty))))) ? true : false;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AmortizationPlanEditModelGenerated" /> class.
        /// </summary>
        /// <param name="initAction">The initial action parameter of model.</param>
        /// <param name="initPerspective">The initial CurrentPerspective parameter of model.</param>
        public AmortizationPlanEditModelGenerated(AmortizationPlanEditInitActionEnum? initAction, AmortizationPlanEditPerspectiveEnum? initPerspective)
        {
            // Both values are stored as given, possibly null, and the property getters resolve the
            // defaults later.
            this._initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier
            {
                Name = "AmortizationPlanEditModel",
                Owner = this
            };
            // Each child is created and then registered with AddChildNode. Adding a new node field
            // needs both steps plus a matching term in IsDirty.
            this.CurrentAmortizationPlan = new AlneDex.Mvc.Marketplace.Tendering.Models.AmortizationPlanModelValueNode();
            this.AddChildNode(this.CurrentAmortizationPlan);
            this.ModelKey = new StringValueNode();
            this.AddChildNode(this.ModelKey);
            this.UseAdvancePayment = new BooleanValueNode();
            this.AddChildNode(this.UseAdvancePayment);
            this.UsePaymentPlan = new BooleanValueNode();
            this.AddChildNode(this.UsePaymentPlan);
            this.AmortizationID = new Int32ValueNode();
            this.AddChildNode(this.AmortizationID);
            
            // The validator is assigned after all children exist. Its generated OnValidate adds no
            // checks and returns true.
            this.Validator = new AmortizationPlanEditModelValidator();
        }

        /// <summary>
        /// Fills the required attributes of Model and Model Nodes.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // With no plan value, no required rule is attached. The delegate is re-evaluated on
            // each read: for example, an enabled payment-plan update value that is still unset is
            // required (true), and it stops being required once it is filled.
            if (CurrentAmortizationPlan.HasValue) {
                CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return CurrentAmortizationPlan.Value.PaymentPlanUpdateValue != null && CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.IsEnabled && !CurrentAmortizationPlan.Value.PaymentPlanUpdateValue.HasValue;
                }
                );
            }
            // The same rule is applied to the amortization update value. The plan-value check is
            // repeated here, so each block stands on its own.
            if (CurrentAmortizationPlan.HasValue) {
                CurrentAmortizationPlan.Value.AmortizationUpdateValue.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return CurrentAmortizationPlan.Value.AmortizationUpdateValue != null && CurrentAmortizationPlan.Value.AmortizationUpdateValue.IsEnabled && !CurrentAmortizationPlan.Value.AmortizationUpdateValue.HasValue;
                }
                );
            }
            
        }
    }
}
