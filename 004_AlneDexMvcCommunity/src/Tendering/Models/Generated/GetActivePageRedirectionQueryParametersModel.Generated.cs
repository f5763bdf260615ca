/*
 * Defines a parameter model carrying a single date-time node, plus its validator, a value-node
 * wrapper and collection types. Abstract generated bases in the Generated namespace are each
 * paired with an empty concrete subclass in the Models namespace. Construction creates the date
 * node, attaches it as a child and installs the concrete validator. IsDirty reports a change when
 * either the base or that node is dirty.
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
    public abstract class GetActivePageRedirectionQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The only parameter field; it is assigned in the constructor and must stay non-null for
        /// IsDirty.
        /// </summary>
        private DateTimeValueNode _systemDate;

        /// <summary>
        /// A protected setter lets subclasses replace the node, while outside code reaches the node
        /// only through the getter.
        /// </summary>
        public virtual DateTimeValueNode SystemDate
        {
            get
            {
                return this._systemDate;
            }
            protected set
            {
                this._systemDate = value;
            }
        }

        /// <summary>
        /// Evaluates base.IsDirty first and reads the date node only when the base is clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._systemDate.IsDirty;
            }
        }

        /// <summary>
        /// The node must be assigned before AddChildNode reads it back through the property;
        /// reversing the two calls would pass null.
        /// </summary>
        public GetActivePageRedirectionQueryParametersModelGenerated()
        {
            this.SystemDate = new DateTimeValueNode();
            this.AddChildNode(this.SystemDate);
            // Set after the child is attached. The validator type is the concrete subclass
            // declared in the Models namespace.
            this.Validator = new GetActivePageRedirectionQueryParametersModelValidator();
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
    public abstract class GetActivePageRedirectionQueryParametersModelValidatorGenerated : NodeValidator<GetActivePageRedirectionQueryParametersModel>
    {
        /// <summary>
        /// No checks are made: isValid stays true, so any parameter model passes this step,
        /// whatever SystemDate holds.
        /// </summary>
        protected override bool OnValidate(GetActivePageRedirectionQueryParametersModel node)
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
    /// Wraps a parameter model as a node value; both constructors hand off directly to
    /// MVCModelValueNodeBase.
    /// </summary>
    [Serializable]
    public abstract class GetActivePageRedirectionQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActivePageRedirectionQueryParametersModel>
    {
        public GetActivePageRedirectionQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public GetActivePageRedirectionQueryParametersModelValueNodeGenerated(GetActivePageRedirectionQueryParametersModel value)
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
    /// Node base typed to the parameter model, with no members.
    /// </summary>
    [Serializable]
    public abstract class GetActivePageRedirectionQueryParametersModelCollectionGenerated : NodeBase<GetActivePageRedirectionQueryParametersModel>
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
    /// Collection over value nodes that each wrap one parameter model.
    /// </summary>
    [Serializable]
    public abstract class GetActivePageRedirectionQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActivePageRedirectionQueryParametersModelValueNode, GetActivePageRedirectionQueryParametersModel>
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
    /// Concrete model class; it inherits the date node and dirty tracking unchanged.
    /// </summary>
    [Serializable]
    public class GetActivePageRedirectionQueryParametersModel : Generated.GetActivePageRedirectionQueryParametersModelGenerated
    {

    }

	[Serializable]
  	public class GetActivePageRedirectionQueryParametersModelValueNode : Generated.GetActivePageRedirectionQueryParametersModelValueNodeGenerated
    {
        public GetActivePageRedirectionQueryParametersModelValueNode()
            : base()
        {
        }

        public GetActivePageRedirectionQueryParametersModelValueNode(GetActivePageRedirectionQueryParametersModel value)
            : base(value)
        {
        }
    }

	[Serializable]
  	public class GetActivePageRedirectionQueryParametersModelCollection : Generated.GetActivePageRedirectionQueryParametersModelCollectionGenerated
  	{
  	}

	[Serializable]
  	public class GetActivePageRedirectionQueryParametersModelValueNodeCollectionValueNode : Generated.GetActivePageRedirectionQueryParametersModelValueNodeCollectionValueNodeGenerated
  	{
  	}

	/// <summary>
	/// Inherits the always-true OnValidate, and it is the instance the model constructor assigns to
	/// Validator.
	/// </summary>
	[Serializable]
  	public class GetActivePageRedirectionQueryParametersModelValidator : Generated.GetActivePageRedirectionQueryParametersModelValidatorGenerated
  	{
  	}
}
