/*
 * Defines a parameter model held as a tree of value nodes, along with its validator, a value-node
 * wrapper and collection types. Each abstract generated class here has an empty concrete subclass
 * in the Models namespace. The model constructor creates three list nodes (two of 64-bit integers,
 * one of strings), registers each as a child and assigns the concrete validator, whose check
 * accepts every model. IsDirty is derived from the base flag and from each list.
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
    public abstract class GetActiveOpportunitiesCountQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing field for CompanyIds. Like the other two fields, it is set in the constructor
        /// and must stay non-null because IsDirty reads it directly.
        /// </summary>
        private Int64ValueNodeCollection _companyIds;

        private Int64ValueNodeCollection _marketIds;

        private StringValueNodeCollection _pPCatalogNames;

        /// <summary>
        /// The setter is protected, so only this hierarchy can replace the collection. The getter
        /// returns the same instance that the constructor registered as a child.
        /// </summary>
        public virtual Int64ValueNodeCollection CompanyIds
        {
            get
            {
                return this._companyIds;
            }
            protected set
            {
                this._companyIds = value;
            }
        }

        public virtual Int64ValueNodeCollection MarketIds
        {
            get
            {
                return this._marketIds;
            }
            protected set
            {
                this._marketIds = value;
            }
        }

        public virtual StringValueNodeCollection PPCatalogNames
        {
            get
            {
                return this._pPCatalogNames;
            }
            protected set
            {
                this._pPCatalogNames = value;
            }
        }

        /// <summary>
        /// True if the base reports changes or any of the three collections does. The OR
        /// short-circuits, so once one part is dirty the rest are not read. For example, editing
        /// only MarketIds makes this true while CompanyIds and PPCatalogNames stay clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._companyIds.IsDirty || this._marketIds.IsDirty || this._pPCatalogNames.IsDirty;
            }
        }

        /// <summary>
        /// Each collection is assigned first and then read back through its property for
        /// AddChildNode. Swapping the two calls would pass null instead of the new node.
        /// </summary>
        public GetActiveOpportunitiesCountQueryParametersModelGenerated()
        {
            this.CompanyIds = new Int64ValueNodeCollection();
            this.AddChildNode(this.CompanyIds);
            this.MarketIds = new Int64ValueNodeCollection();
            this.AddChildNode(this.MarketIds);
            this.PPCatalogNames = new StringValueNodeCollection();
            this.AddChildNode(this.PPCatalogNames);
            // The validator is the concrete subclass from the Models namespace, so this abstract
            // base depends on that type.
            this.Validator = new GetActiveOpportunitiesCountQueryParametersModelValidator();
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
    public abstract class GetActiveOpportunitiesCountQueryParametersModelValidatorGenerated : NodeValidator<GetActiveOpportunitiesCountQueryParametersModel>
    {
        /// <summary>
        /// Performs no checks: isValid starts true and nothing changes it, so every parameter model
        /// passes this step.
        /// </summary>
        protected override bool OnValidate(GetActiveOpportunitiesCountQueryParametersModel node)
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
    /// Wraps a whole parameter model as the value of a node; both constructors pass straight to
    /// MVCModelValueNodeBase.
    /// </summary>
    [Serializable]
    public abstract class GetActiveOpportunitiesCountQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetActiveOpportunitiesCountQueryParametersModel>
    {
        public GetActiveOpportunitiesCountQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public GetActiveOpportunitiesCountQueryParametersModelValueNodeGenerated(GetActiveOpportunitiesCountQueryParametersModel value)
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
    /// Node base typed to the parameter model, with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class GetActiveOpportunitiesCountQueryParametersModelCollectionGenerated : NodeBase<GetActiveOpportunitiesCountQueryParametersModel>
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
    /// Collection of parameter-model value nodes, closed over both the node type and the model type
    /// it carries.
    /// </summary>
    [Serializable]
    public abstract class GetActiveOpportunitiesCountQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetActiveOpportunitiesCountQueryParametersModelValueNode, GetActiveOpportunitiesCountQueryParametersModel>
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
    /// Concrete model named by the validator, the value node and the collections; it adds nothing
    /// to the generated base.
    /// </summary>
    [Serializable]
    public class GetActiveOpportunitiesCountQueryParametersModel : Generated.GetActiveOpportunitiesCountQueryParametersModelGenerated
    {

    }

	/// <summary>
	/// Keeps both base constructors, so a node can be built with or without a model.
	/// </summary>
	[Serializable]
  	public class GetActiveOpportunitiesCountQueryParametersModelValueNode : Generated.GetActiveOpportunitiesCountQueryParametersModelValueNodeGenerated
    {
        public GetActiveOpportunitiesCountQueryParametersModelValueNode()
            : base()
        {
        }

        public GetActiveOpportunitiesCountQueryParametersModelValueNode(GetActiveOpportunitiesCountQueryParametersModel value)
            : base(value)
        {
        }
    }

	[Serializable]
  	public class GetActiveOpportunitiesCountQueryParametersModelCollection : Generated.GetActiveOpportunitiesCountQueryParametersModelCollectionGenerated
  	{
  	}

	[Serializable]
  	public class GetActiveOpportunitiesCountQueryParametersModelValueNodeCollectionValueNode : Generated.GetActiveOpportunitiesCountQueryParametersModelValueNodeCollectionValueNodeGenerated
  	{
  	}

	/// <summary>
	/// Instantiated by the generated model constructor; with no override, it inherits the
	/// always-true OnValidate.
	/// </summary>
	[Serializable]
  	public class GetActiveOpportunitiesCountQueryParametersModelValidator : Generated.GetActiveOpportunitiesCountQueryParametersModelValidatorGenerated
  	{
  	}
}
