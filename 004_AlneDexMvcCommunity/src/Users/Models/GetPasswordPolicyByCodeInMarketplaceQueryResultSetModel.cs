using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// View Model for query GetPasswordPolicyByCodeInMarketplace result set
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel : GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelGenerated
    {
    }

    /// <summary>
    /// ValueNode for query GetPasswordPolicyByCodeInMarketplace result set
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode : GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor for creating the node before a row is set.
        /// </summary>
        public GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Wraps one result row model as a value node.
        /// </summary>
        public GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNode(GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Collection for query GetPasswordPolicyByCodeInMarketplace result set
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelCollection : GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// ValueNodeCollectionValueNode for query GetPasswordPolicyByCodeInMarketplace result set
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode : GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Validator for query GetPasswordPolicyByCodeInMarketplace result set
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValidator : GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValidatorGenerated
    {
    }
}
