/*
 * Defines the abstract base for one row of contract execution plan results, holding nine typed
 * value nodes: identifiers, expected and real delivery dates, plan state, expected and real
 * execution percentages, and delivery observations. The constructor builds every node, attaches
 * each one to the model's node tree with AddChildNode, and then installs a validator, so a new
 * instance is fully populated before any caller reads it. IsDirty combines the base flag with each
 * node's flag. The companion generated types supply the validator base, a value-node wrapper
 * around the model, and two collection bases that the concrete classes in the Models namespace
 * derive from.
 */
#pragma warning disable CS1591
#pragma warning disable CS1998
#pragma warning disable CS0108

using Fenlalio.CommonLibrary.Common;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    
    /// <summary>
    /// Abstract, so only the concrete model subclass is created. That subclass is also the type
    /// argument that the validator and node wrappers below are built around.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractExecutionPlansByContractDetailQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing fields for the nodes. Each is assigned once in the constructor and read directly
        /// by IsDirty, which assumes that none of them is null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _planId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _planReference;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _planUniqueIdentifier;
        /// <summary>
        /// Expected and real dates are kept as two separate DateTime nodes, and nothing in this
        /// class compares or orders them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _expectedDeliveryDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _realDeliveryDate;
        /// <summary>
        /// Plan state uses a dedicated node type from the MvcBase library rather than one of the
        /// generic value nodes used by the other fields.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.PlanStateValueNode _planState;
        /// <summary>
        /// The percentages use decimal nodes, so a value such as 37.5 keeps its exact base-10
        /// digits without binary rounding.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _expectedPercentageOfExecution;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _realPercentageOfExecution;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _deliveryObservations;

        /// <summary>
        /// Each property is virtual with a protected setter, so only this class and its subclasses
        /// can replace a node.
        /// </summary>
        [NodeBehaviour(IsRequired = false)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PlanId
        {
            get
            {
                return _planId;
            }
            // The setter only stores the field and does not call AddChildNode, so a node swapped
            // in later is not registered as a child the way the constructor's nodes are.
            protected set
            {
                _planId = value;
            }
        }

        /// <summary>
        /// Bounds of 0 and int.MaxValue cover every possible string length, unlike the 50-character
        /// cap on PlanUniqueIdentifier.
        /// </summary>
        [NodeBehaviour(IsRequired = false)]
        [StringLength(MinLength = 0, MaxLength = 2147483647)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PlanReference
        {
            get
            {
                return _planReference;
            }
            protected set
            {
                _planReference = value;
            }
        }

        /// <summary>
        /// Declares a length range of 0 to 50 characters for this node's text: an empty string is
        /// within it, and a 51-character identifier is outside it.
        /// </summary>
        [NodeBehaviour(IsRequired = false)]
        [StringLength(MinLength = 0, MaxLength = 50)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PlanUniqueIdentifier
        {
            get
            {
                return _planUniqueIdentifier;
            }
            protected set
            {
                _planUniqueIdentifier = value;
            }
        }

        [NodeBehaviour(IsRequired = false)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ExpectedDeliveryDate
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

        [NodeBehaviour(IsRequired = false)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RealDeliveryDate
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

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.PlanStateValueNode PlanState
        {
            get
            {
                return _planState;
            }
            protected set
            {
                _planState = value;
            }
        }

        [NodeBehaviour(IsRequired = false)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode ExpectedPercentageOfExecution
        {
            get
            {
                return _expectedPercentageOfExecution;
            }
            protected set
            {
                _expectedPercentageOfExecution = value;
            }
        }

        [NodeBehaviour(IsRequired = false)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode RealPercentageOfExecution
        {
            get
            {
                return _realPercentageOfExecution;
            }
            protected set
            {
                _realPercentageOfExecution = value;
            }
        }

        [NodeBehaviour(IsRequired = false)]
        [StringLength(MinLength = 0, MaxLength = 2147483647)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DeliveryObservations
        {
            get
            {
                return _deliveryObservations;
            }
            protected set
            {
                _deliveryObservations = value;
            }
        }

        /// <summary>
        /// True when the base model or any of the nine child nodes reports a change. Because ||
        /// short-circuits, checking stops at the first dirty node, and a field left null through a
        /// protected setter would throw NullReferenceException when it is reached.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    
                    || _planId.IsDirty
                    || _planReference.IsDirty
                    || _planUniqueIdentifier.IsDirty
                    || _expectedDeliveryDate.IsDirty
                    || _realDeliveryDate.IsDirty
                    || _planState.IsDirty
                    || _expectedPercentageOfExecution.IsDirty
                    || _realPercentageOfExecution.IsDirty
                    || _deliveryObservations.IsDirty;
            }
        }
        
             /// <summary>
             /// Creates the nodes in declaration order and registers each one right after assigning
             /// it. Because the properties are virtual, an overriding getter or setter in a
             /// subclass runs here, before that subclass's own constructor body.
             /// </summary>
             public GetContractExecutionPlansByContractDetailQueryResultSetModelGenerated()
        {
            PlanId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(PlanId);
            PlanReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(PlanReference);
            PlanUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(PlanUniqueIdentifier);
            ExpectedDeliveryDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(ExpectedDeliveryDate);
            RealDeliveryDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(RealDeliveryDate);
            PlanState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.PlanStateValueNode();
            this.AddChildNode(PlanState);
            ExpectedPercentageOfExecution = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(ExpectedPercentageOfExecution);
            RealPercentageOfExecution = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(RealPercentageOfExecution);
            DeliveryObservations = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(DeliveryObservations);

            // The validator is set last, after every child node exists. The concrete validator
            // type it creates inherits an OnValidate that returns true.
            base.Validator = new GetContractExecutionPlansByContractDetailQueryResultSetModelValidator();
        }

    }

    /// <summary>
    /// Generated validator base typed to the concrete model. The Validator assigned in the model
    /// constructor is an instance of its concrete subclass.
    /// </summary>
    [System.Serializable]
    public abstract class GetContractExecutionPlansByContractDetailQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetContractExecutionPlansByContractDetailQueryResultSetModel>
    {
        /// <summary>
        /// Declares valid as true and returns it unchanged, so every node passes whatever its
        /// values are.
        /// </summary>
        protected override bool OnValidate(GetContractExecutionPlansByContractDetailQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }   
    }
    
    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractExecutionPlansByContractDetailQueryResultSetModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractExecutionPlansByContractDetailQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetContractExecutionPlansByContractDetailQueryResultSetModel>
    {
        /// <summary>
        /// Creates a wrapper without supplying a model, leaving the wrapped value to the base
        /// class's own default.
        /// </summary>
        public GetContractExecutionPlansByContractDetailQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the given model straight to the base constructor, which decides how it is stored.
        /// No null check happens at this level.
        /// </summary>
        public GetContractExecutionPlansByContractDetailQueryResultSetModelValueNodeGenerated(GetContractExecutionPlansByContractDetailQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractExecutionPlansByContractDetailQueryResultSetModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractExecutionPlansByContractDetailQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractExecutionPlansByContractDetailQueryResultSetModel>
    {
    }

    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractExecutionPlansByContractDetailQueryResultSetModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractExecutionPlansByContractDetailQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode, GetContractExecutionPlansByContractDetailQueryResultSetModel>
    {
    }
}

#pragma warning restore CS1998
#pragma warning restore CS1591
#pragma warning restore CS0108
