using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The GetBlockingPolicyByCodeInMarketplaceQueryResultSet model.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel : AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelGenerated
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel() :
            base()
        {
        }
    }
}
