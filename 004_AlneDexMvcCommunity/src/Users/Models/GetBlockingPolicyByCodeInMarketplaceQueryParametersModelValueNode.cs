using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The GetBlockingPolicyByCodeInMarketplaceQueryParameters model.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode() :
            base()
        {
            
        }
        
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode constructor with an GetBlockingPolicyByCodeInMarketplaceQueryParametersModel as the initial value.
        /// </summary>
        /// <param name="value">value of type GetBlockingPolicyByCodeInMarketplaceQueryParametersModel.</param>
        public GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode(AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryParametersModel value) :
            base(value)
        {
        }
    }
}
