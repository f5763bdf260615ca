using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The Component Collection class for type GetBlockingPolicyByCodeInMarketplaceQueryResultSet model.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel>	
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelCollection default constructor.
        /// </summary>
        protected GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelCollectionGenerated():
            base()
        {
        }
    }
}
