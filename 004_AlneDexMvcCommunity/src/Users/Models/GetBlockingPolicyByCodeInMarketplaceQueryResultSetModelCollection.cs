using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The Component Collection class for type GetBlockingPolicyByCodeInMarketplaceQueryResultSet model.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelCollection :
        global::AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelCollection default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelCollection() :
            base()
        {
        }
    }
}
