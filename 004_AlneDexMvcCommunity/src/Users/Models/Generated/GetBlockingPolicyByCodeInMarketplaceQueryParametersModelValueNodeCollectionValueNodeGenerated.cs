using System;

using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The ValueNode Collection class for type GetBlockingPolicyByCodeInMarketplaceQueryParameters model, which holds list of objects in a collection.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNode ,AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNode default constructor.
        /// </summary>
        protected GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated() :
            base()
        {
        }
    }
}
