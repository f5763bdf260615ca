using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The Component Collection class for type GetBlockingPolicyByCodeInMarketplaceQueryParameters model.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryParametersModel>	
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryParametersModelCollection default constructor.
        /// </summary>
        protected GetBlockingPolicyByCodeInMarketplaceQueryParametersModelCollectionGenerated():
            base()
        {
        }
    }
}
