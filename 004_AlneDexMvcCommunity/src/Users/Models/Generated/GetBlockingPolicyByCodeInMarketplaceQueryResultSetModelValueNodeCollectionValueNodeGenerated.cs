using System;

using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// The ValueNode Collection class for type GetBlockingPolicyByCodeInMarketplaceQueryResultSet model, which holds list of objects in a collection.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNode ,AlneDex.Mvc.Community.Users.Models.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNode default constructor.
        /// </summary>
        protected GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated() :
            base()
        {
        }
    }
}
