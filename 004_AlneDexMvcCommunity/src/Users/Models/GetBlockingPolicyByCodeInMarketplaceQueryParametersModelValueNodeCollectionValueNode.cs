using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The ValueNode Collection class for type GetBlockingPolicyByCodeInMarketplaceQueryParameters model, which holds list of objects in a collection.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode :
        global::AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode() :
            base()
        {
        }
    }
}
