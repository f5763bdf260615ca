using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The GetBlockingPolicyByCodeInMarketplaceQueryParameters model.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModel : AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryParametersModelGenerated
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModel default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryParametersModel() :
            base()
        {
        }
    }
}
