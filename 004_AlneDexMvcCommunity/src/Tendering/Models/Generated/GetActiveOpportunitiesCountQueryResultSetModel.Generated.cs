/*
 * Defines a result model holding one 32-bit integer node, together with its validator, a
 * value-node wrapper and collection types. Each abstract generated class in the Generated
 * namespace has an empty concrete subclass in the Models namespace, and the generated model
 * constructor refers forward to the concrete validator. The constructor builds the integer node,
 * registers it as a child and sets the validator. IsDirty then combines the base flag with that
 * node's own flag.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using AlneDex.Services.Community.Contracts.Tendering;

    [Serializable]
    public abstract class GetActiveOpportunitiesCountQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Created once in the constructor; IsDirty dereferences it, so it must not be left null.
        /// </summary>
        private Int32ValueNode _activeOpportunities;

        /// <summary>
        /// Exposes the node itself rather than a plain int, so callers work with the node and its
        /// dirty state.
        /// </summary>
        public virtual Int32ValueNode ActiveOpportunities
        {
            get
            {
                return this._activeOpportunities;
            }
            protected set
            {
                this._activeOpportunities = value;
            }
        }

        /// <summary>
        /// Short-circuit OR: a dirty base skips reading the count node, and a clean base makes the
        /// result follow that node alone.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._activeOpportunities.IsDirty;
            }
        }

        /// <summary>
        /// AddChildNode is given the node read back through the property, so the registered child
        /// and the node the getter returns are the same instance.
        /// </summary>
        public GetActiveOpportunitiesCountQueryResultSetModelGenerated()
        {
            this.ActiveOpportunities = new Int32ValueNode();
            this.AddChildNode(this.ActiveOpportunities);
            this.Validator = new GetActiveOpportunitiesCountQueryResultSetModelValidator();
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using AlneDex.Services.Community.Contracts.Tendering;

    [Serializable]
    public abstract class GetActiveOpportunitiesCountQueryResultSetModelValidatorGenerated : NodeValidator<GetActiveOpportunitiesCountQueryResultSetModel>
    {
        /// <summary>
        /// Has no rules: isValid is initialized to true and returned untouched, so this step
        /// accepts every result model.
        /// </summary>
        protected override bool OnValidate(GetActiveOpportunitiesCountQueryResultSetModel node)
        {
            bool isValid = true;

            return isValid;
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// Lets a whole result model serve as the value of a node; one constructor takes no model and
    /// the other passes a given model to the base.
    /// </summary>
    [Serializable]
    public abstract class GetActiveOpportunitiesCountQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveOpportunitiesCountQueryResultSetModel>
    {
        public GetActiveOpportunitiesCountQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public GetActiveOpportunitiesCountQueryResultSetModelValueNodeGenerated(GetActiveOpportunitiesCountQueryResultSetModel value)
            : base(value)
        {
        }
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// Typed node base for result models; it declares nothing.
    /// </summary>
    [Serializable]
    public abstract class GetActiveOpportunitiesCountQueryResultSetModelCollectionGenerated : NodeBase<GetActiveOpportunitiesCountQueryResultSetModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// Collection of result-model value nodes, closed over both the node type and the model type.
    /// </summary>
    [Serializable]
    public abstract class GetActiveOpportunitiesCountQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveOpportunitiesCountQueryResultSetModelValueNode, GetActiveOpportunitiesCountQueryResultSetModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>
    /// Concrete result model that the validator and wrappers name; all its state comes from the
    /// generated base.
    /// </summary>
    [Serializable]
    public class GetActiveOpportunitiesCountQueryResultSetModel : Generated.GetActiveOpportunitiesCountQueryResultSetModelGenerated
    {

    }

	[Serializable]
  	public class GetActiveOpportunitiesCountQueryResultSetModelValueNode : Generated.GetActiveOpportunitiesCountQueryResultSetModelValueNodeGenerated
    {
        public GetActiveOpportunitiesCountQueryResultSetModelValueNode()
            : base()
        {
        }

        public GetActiveOpportunitiesCountQueryResultSetModelValueNode(GetActiveOpportunitiesCountQueryResultSetModel value)
            : base(value)
        {
        }
    }

	[Serializable]
  	public class GetActiveOpportunitiesCountQueryResultSetModelCollection : Generated.GetActiveOpportunitiesCountQueryResultSetModelCollectionGenerated
  	{
  	}

	[Serializable]
  	public class GetActiveOpportunitiesCountQueryResultSetModelValueNodeCollectionValueNode : Generated.GetActiveOpportunitiesCountQueryResultSetModelValueNodeCollectionValueNodeGenerated
  	{
  	}

	/// <summary>
	/// Constructed by the generated model constructor; it adds no override, so the always-true
	/// check applies.
	/// </summary>
	[Serializable]
  	public class GetActiveOpportunitiesCountQueryResultSetModelValidator : Generated.GetActiveOpportunitiesCountQueryResultSetModelValidatorGenerated
  	{
  	}
}
