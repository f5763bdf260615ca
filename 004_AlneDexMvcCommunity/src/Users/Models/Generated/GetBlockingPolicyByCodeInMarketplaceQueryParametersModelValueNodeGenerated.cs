using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The GetBlockingPolicyByCodeInMarketplaceQueryParameters model.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeGenerated() :
            base()
        {
            
        }
        
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode constructor with an GetBlockingPolicyByCodeInMarketplaceQueryParametersModel as the initial value.
        /// </summary>
        /// <param name="value">value of type GetBlockingPolicyByCodeInMarketplaceQueryParametersModel.</param>
        public GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryParametersModel value) :
            base(value)
        {
        }
    }
}
