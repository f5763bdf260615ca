using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The Component Collection class for type GetBlockingPolicyByCodeInMarketplaceQueryParameters model.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModelCollection :
        global::AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelCollection default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryParametersModelCollection() :
            base()
        {
        }
    }
}
