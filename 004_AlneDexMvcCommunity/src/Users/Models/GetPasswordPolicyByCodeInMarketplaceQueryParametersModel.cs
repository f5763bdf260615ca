/*
 * Defines the concrete GetPasswordPolicyByCodeInMarketplace parameter types that the generated
 * bases reference by name. The model, collection, collection value node and validator declare no
 * members, so the Codes node, the dirty check and the validation, which always passes, all come
 * from the generated bases. The generated model constructor creates
 * GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValidator directly, so that class must
 * stay concrete with a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// View Model for query GetPasswordPolicyByCodeInMarketplace parameters
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryParametersModel : GetPasswordPolicyByCodeInMarketplaceQueryParametersModelGenerated
    {
    }

    /// <summary>
    /// ValueNode for query GetPasswordPolicyByCodeInMarketplace parameters
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode : GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// The value node can be built empty. The model it wraps is then left to the base's
        /// default.
        /// </summary>
        public GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode()
        {
        }
        /// <summary>
        /// Hands the given parameters model, including its Codes collection, unchanged through the
        /// generated base to MVCModelValueNodeBase.
        /// </summary>
        public GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNode(GetPasswordPolicyByCodeInMarketplaceQueryParametersModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Collection for query GetPasswordPolicyByCodeInMarketplace parameters
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryParametersModelCollection : GetPasswordPolicyByCodeInMarketplaceQueryParametersModelCollectionGenerated
    {
    }

    /// <summary>
    /// ValueNodeCollectionValueNode for query GetPasswordPolicyByCodeInMarketplace parameters
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode : GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator for query GetPasswordPolicyByCodeInMarketplace parameters
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValidator : GetPasswordPolicyByCodeInMarketplaceQueryParametersModelValidatorGenerated
    {
    }
}
