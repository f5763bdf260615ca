/*
 * Defines a search-parameter model built as a tree of value nodes: an Int64 Id, an Int64
 * StartIdx/EndIdx pair and an ordering node. The generated abstract base creates each child node
 * in its constructor, registers it with AddChildNode, and then attaches a validator. The concrete
 * model in the second namespace inherits all of that unchanged. Change tracking rolls up from the
 * four children into the model's IsDirty. The value-node, collection and validator classes let the
 * same model be wrapped as a single value, held in node containers, or validated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing nodes for the four parameters. The constructor assigns each of them before any
        /// read, and IsDirty dereferences all four, so none of them may be left null.
        /// </summary>
        private Int64ValueNode _id;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private AdInstanceTargetCompaniesSearchOrderParamValueNode _orderParam;

        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }

            // The setter is protected, so only this class and its subclasses can swap the node. A
            // node set here is not passed to AddChildNode, unlike the ones the constructor
            // creates.
            protected set
            {
                _id = (Int64ValueNode)value;
            }
        }

        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }

            protected set
            {
                _startIdx = (Int64ValueNode)value;
            }
        }

        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }

            protected set
            {
                _endIdx = (Int64ValueNode)value;
            }
        }

        public virtual AdInstanceTargetCompaniesSearchOrderParamValueNode OrderParam
        {
            get
            {
                return _orderParam;
            }

            protected set
            {
                _orderParam = (AdInstanceTargetCompaniesSearchOrderParamValueNode)value;
            }
        }

        /// <summary>
        /// True when the base model or any parameter node reports a change. The OR short-circuits,
        /// so an edited StartIdx alone makes the model dirty without EndIdx or OrderParam being
        /// read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                _id.IsDirty ||
                _startIdx.IsDirty ||
                _endIdx.IsDirty ||
                _orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Each property is assigned before AddChildNode, so the call receives the new node and not
        /// a null field. The validator is attached only after all four children exist.
        /// </summary>
        public AdInstanceTargetCompaniesSearchQueryParametersModelGenerated() : base()
        {
            // ===== Id =====
            Id = new Int64ValueNode();
            AddChildNode(Id);

            // ===== StartIdx =====
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);

            // ===== EndIdx =====
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);

            // ===== OrderParam =====
            OrderParam = new AdInstanceTargetCompaniesSearchOrderParamValueNode();
            AddChildNode(OrderParam);

            Validator = new AdInstanceTargetCompaniesSearchQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdInstanceTargetCompaniesSearchQueryParametersModel>
    {
        /// <summary>
        /// Accepts every model: result starts true and nothing changes it before it is returned.
        /// </summary>
        protected override bool OnValidate(AdInstanceTargetCompaniesSearchQueryParametersModel node)
        {
            var result = true;
            return result;
        }
    }

    /// <summary>
    /// Wraps a whole parameters model as one value node. The parameterised constructor hands the
    /// model straight to the base, and the parameterless one leaves the base's default.
    /// </summary>
    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdInstanceTargetCompaniesSearchQueryParametersModel>
    {
        public AdInstanceTargetCompaniesSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public AdInstanceTargetCompaniesSearchQueryParametersModelValueNodeGenerated(AdInstanceTargetCompaniesSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Declares no members of its own; its behaviour comes entirely from NodeBase over this model
    /// type.
    /// </summary>
    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceTargetCompaniesSearchQueryParametersModel>
    {
    }

    [Serializable]
    public abstract class AdInstanceTargetCompaniesSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AdInstanceTargetCompaniesSearchQueryParametersModelValueNode, AdInstanceTargetCompaniesSearchQueryParametersModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Concrete model for callers to instantiate. Its constructor only chains to the generated
    /// base, which builds the child nodes and the validator.
    /// </summary>
    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryParametersModel : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryParametersModelGenerated
    {
        public AdInstanceTargetCompaniesSearchQueryParametersModel() : base()
        {
        }
    }

    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryParametersModelValueNodeGenerated
    {
        public AdInstanceTargetCompaniesSearchQueryParametersModelValueNode()
            : base()
        {
        }

        public AdInstanceTargetCompaniesSearchQueryParametersModelValueNode(AdInstanceTargetCompaniesSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryParametersModelCollection : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryParametersModelCollectionGenerated
    {
    }

    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// The generated constructor creates an instance of this validator. It adds no override, so
    /// validation uses the always-true OnValidate above.
    /// </summary>
    [Serializable]
    public class AdInstanceTargetCompaniesSearchQueryParametersModelValidator : AlneDex.Mvc.Community.Advertising.Models.Generated.AdInstanceTargetCompaniesSearchQueryParametersModelValidatorGenerated
    {
    }
}
