/*
 * Defines the generated parameter model for the GetPasswordPolicyByCodeInMarketplace query. Its
 * only child is Codes, a StringValueNodeCollection that is held as a single child node. The
 * constructor creates the collection, passes it to AddChildNode and then sets the concrete
 * parameters validator. IsDirty defers to the base and to that one collection. The validator base
 * accepts every parameter set, and the remaining abstract bases only tie this model to the
 * library's value node and collection types.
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
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The field holds the whole collection as one node, so the model sees only the flag the
        /// collection reports and not its individual strings.
        /// </summary>
        private StringValueNodeCollection _codes;
        public virtual StringValueNodeCollection Codes
        {
            get
            {
                return _codes;
            }
            protected set
            {
                _codes = value;
            }
        }
        /// <summary>
        /// With one child, the result is base.IsDirty OR Codes.IsDirty. Whether adding or removing
        /// a code sets the collection's flag depends on StringValueNodeCollection.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _codes.IsDirty;
            }
        }

        public GetPasswordPolicyByCodeInMarketplaceQueryParametersModelGenerated()
        {
            // The collection is created empty. An empty Codes is not rejected here or by the
            // validator.
            Codes = new StringValueNodeCollection();
            this.AddChildNode(Codes);
            Validator = new GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValidatorGenerated : NodeValidator<GetPasswordPolicyByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// Codes is not inspected, so an empty, duplicated or blank entry still gives true.
        /// </summary>
        protected override Boolean OnValidate(GetPasswordPolicyByCodeInMarketplaceQueryParametersModel node)
        {
            var result = true;
            

            return result;
        }
    }

    [Serializable]
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetPasswordPolicyByCodeInMarketplaceQueryParametersModel>
    {
        public GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNodeGenerated()
        {
        }
        public GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNodeGenerated(GetPasswordPolicyByCodeInMarketplaceQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryParametersModelCollectionGenerated : NodeBase<GetPasswordPolicyByCodeInMarketplaceQueryParametersModel>
    {
    }

    /// <summary>
    /// Binds the parameters value node type to its model type for MVCModelValueNodeCollectionBase.
    /// The body is empty in both this base and its derived class.
    /// </summary>
    [Serializable]
    public abstract class GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode, GetPasswordPolicyByCodeInMarketplaceQueryParametersModel>
    {
    }
}
