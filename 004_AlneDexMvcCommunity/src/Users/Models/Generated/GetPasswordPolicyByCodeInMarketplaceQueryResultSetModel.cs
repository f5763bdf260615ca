/*
 * Defines the generated model for one GetPasswordPolicyByCodeInMarketplace result row, which holds
 * Code and Name as StringValueNode children. The constructor creates Code and then Name, passes
 * each to AddChildNode and then assigns the concrete result set validator. IsDirty reports true
 * when the base or either string node reports a change. The validator base performs no checks. The
 * value node and collection bases forward to MVCModelValueNodeBase, NodeBase and
 * MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Models;
using global::System.Linq;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// These are private fields behind protected setters, so code outside the class hierarchy
        /// can read the nodes but cannot replace them.
        /// </summary>
        private StringValueNode _code;

        private StringValueNode _name;
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        /// <summary>
        /// For example, if the base and Code are clean and Name has changed, the checks give false,
        /// false and then true. A null field would make this getter throw.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _code.IsDirty
                || _name.IsDirty;
            }
        }

        /// <summary>
        /// Validator is set only after both nodes are registered, so it is installed on a model
        /// whose children are already in place.
        /// </summary>
        public GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelGenerated()
        {
            Code = new StringValueNode();
            this.AddChildNode(Code);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Validator = new GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValidatorGenerated : NodeValidator<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// Code and Name are not checked for empty values or duplicates, so every row passes.
        /// </summary>
        protected override Boolean OnValidate(GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel node)
        {
            var result = true;
            

            return result;
        }
    }

    [Serializable]
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel>
    {
        public GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Forwards the given row to MVCModelValueNodeBase without any change or check.
        /// </summary>
        public GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelCollectionGenerated : NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel>
    {
    }

    /// <summary>
    /// The type parameters link the row's value node type with the row model. Neither this base nor
    /// the derived class adds members.
    /// </summary>
    [Serializable]
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode, GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel>
    {
    }
}
