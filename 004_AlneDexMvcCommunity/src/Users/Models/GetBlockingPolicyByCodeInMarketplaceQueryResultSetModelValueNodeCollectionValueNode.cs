using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The ValueNode Collection class for type GetBlockingPolicyByCodeInMarketplaceQueryResultSet model, which holds list of objects in a collection.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode :
        global::AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode() :
            base()
        {
        }
    }
}
