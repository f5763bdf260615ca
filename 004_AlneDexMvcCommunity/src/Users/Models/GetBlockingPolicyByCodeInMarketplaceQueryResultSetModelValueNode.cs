using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The GetBlockingPolicyByCodeInMarketplaceQueryResultSet model.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode() :
            base()
        {
            
        }
        
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode constructor with an GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel as the initial value.
        /// </summary>
        /// <param name="value">value of type GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel.</param>
        public GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode(AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel value) :
            base(value)
        {
        }
    }
}
