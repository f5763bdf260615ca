/*
 * Defines a result model with six tree nodes: an id, a title, a from/until date pair, and two
 * typed value nodes for redirection scope and recurrence. The generated constructor creates the
 * six nodes in declaration order, registers each as a child right after creating it, and finally
 * sets the concrete validator. IsDirty is true when the base or any of the six nodes is dirty.
 * Each abstract generated class has an empty concrete subclass in the Models namespace, and the
 * rest of the code names those subclasses.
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
    public abstract class GetActivePageRedirectionQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Each of the six backing fields is set once in the constructor and read directly by
        /// IsDirty, so none may be null afterwards.
        /// </summary>
        private Int64ValueNode _id;

        private StringValueNode _title;

        private DateTimeValueNode _activeFrom;

        private DateTimeValueNode _activeUntil;

        private RedirectionScopeTypeValueNode _redirectionScope;

        private RecurrenceTypeValueNode _recurrence;

        /// <summary>
        /// The getter returns the node object, not its number; the protected setter is used by the
        /// constructor.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }

        public virtual StringValueNode Title
        {
            get
            {
                return this._title;
            }
            protected set
            {
                this._title = value;
            }
        }

        /// <summary>
        /// ActiveFrom and ActiveUntil are separate nodes. Nothing in this model, including its
        /// validator, requires ActiveFrom to come before ActiveUntil.
        /// </summary>
        public virtual DateTimeValueNode ActiveFrom
        {
            get
            {
                return this._activeFrom;
            }
            protected set
            {
                this._activeFrom = value;
            }
        }

        public virtual DateTimeValueNode ActiveUntil
        {
            get
            {
                return this._activeUntil;
            }
            protected set
            {
                this._activeUntil = value;
            }
        }

        public virtual RedirectionScopeTypeValueNode RedirectionScope
        {
            get
            {
                return this._redirectionScope;
            }
            protected set
            {
                this._redirectionScope = value;
            }
        }

        public virtual RecurrenceTypeValueNode Recurrence
        {
            get
            {
                return this._recurrence;
            }
            protected set
            {
                this._recurrence = value;
            }
        }

        /// <summary>
        /// Short-circuit OR over the base flag and all six nodes in field order. For example, a
        /// change to Recurrence alone makes this true, but only after the base and the five earlier
        /// nodes are read as clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._id.IsDirty || this._title.IsDirty || this._activeFrom.IsDirty || this._activeUntil.IsDirty || this._redirectionScope.IsDirty || this._recurrence.IsDirty;
            }
        }

        /// <summary>
        /// Each node is assigned through its property and then read back through the getter for
        /// AddChildNode, so the registered child is the same instance the property exposes. Calling
        /// AddChildNode before the assignment would pass null instead.
        /// </summary>
        public GetActivePageRedirectionQueryResultSetModelGenerated()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.Title = new StringValueNode();
            this.AddChildNode(this.Title);
            this.ActiveFrom = new DateTimeValueNode();
            this.AddChildNode(this.ActiveFrom);
            this.ActiveUntil = new DateTimeValueNode();
            this.AddChildNode(this.ActiveUntil);
            this.RedirectionScope = new RedirectionScopeTypeValueNode();
            this.AddChildNode(this.RedirectionScope);
            this.Recurrence = new RecurrenceTypeValueNode();
            this.AddChildNode(this.Recurrence);
            // The validator is the concrete subclass from the Models namespace, installed only
            // after all six children are attached.
            this.Validator = new GetActivePageRedirectionQueryResultSetModelValidator();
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
    public abstract class GetActivePageRedirectionQueryResultSetModelValidatorGenerated : NodeValidator<GetActivePageRedirectionQueryResultSetModel>
    {
        /// <summary>
        /// Applies no rules, not even to the date pair: isValid starts true and is returned
        /// unchanged.
        /// </summary>
        protected override bool OnValidate(GetActivePageRedirectionQueryResultSetModel node)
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
    /// Wraps a result model as a node value; each constructor passes straight to
    /// MVCModelValueNodeBase.
    /// </summary>
    [Serializable]
    public abstract class GetActivePageRedirectionQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetActivePageRedirectionQueryResultSetModel>
    {
        public GetActivePageRedirectionQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public GetActivePageRedirectionQueryResultSetModelValueNodeGenerated(GetActivePageRedirectionQueryResultSetModel value)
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
    /// Node base typed to the result model; it declares nothing.
    /// </summary>
    [Serializable]
    public abstract class GetActivePageRedirectionQueryResultSetModelCollectionGenerated : NodeBase<GetActivePageRedirectionQueryResultSetModel>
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
    /// Collection over value nodes that each wrap one result model.
    /// </summary>
    [Serializable]
    public abstract class GetActivePageRedirectionQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActivePageRedirectionQueryResultSetModelValueNode, GetActivePageRedirectionQueryResultSetModel>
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
    /// Concrete result model; all six nodes and the dirty tracking come from the generated base.
    /// </summary>
    [Serializable]
    public class GetActivePageRedirectionQueryResultSetModel : Generated.GetActivePageRedirectionQueryResultSetModelGenerated
    {

    }

	/// <summary>
	/// Keeps both base constructors, with and without a model.
	/// </summary>
	[Serializable]
  	public class GetActivePageRedirectionQueryResultSetModelValueNode : Generated.GetActivePageRedirectionQueryResultSetModelValueNodeGenerated
    {
        public GetActivePageRedirectionQueryResultSetModelValueNode()
            : base()
        {
        }

        public GetActivePageRedirectionQueryResultSetModelValueNode(GetActivePageRedirectionQueryResultSetModel value)
            : base(value)
        {
        }
    }

	[Serializable]
  	public class GetActivePageRedirectionQueryResultSetModelCollection : Generated.GetActivePageRedirectionQueryResultSetModelCollectionGenerated
  	{
  	}

	[Serializable]
  	public class GetActivePageRedirectionQueryResultSetModelValueNodeCollectionValueNode : Generated.GetActivePageRedirectionQueryResultSetModelValueNodeCollectionValueNodeGenerated
  	{
  	}

	/// <summary>
	/// Assigned by the generated constructor; with no override, it keeps the rule-free OnValidate.
	/// </summary>
	[Serializable]
  	public class GetActivePageRedirectionQueryResultSetModelValidator : Generated.GetActivePageRedirectionQueryResultSetModelValidatorGenerated
  	{
  	}
}
