using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The GetBlockingPolicyByCodeInMarketplaceQueryResultSet model.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated() :
            base()
        {
            
        }
        
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode constructor with an GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel as the initial value.
        /// </summary>
        /// <param name="value">value of type GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel.</param>
        public GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel value) :
            base(value)
        {
        }
    }
}
