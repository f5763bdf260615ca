using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Instance validator component for the GetBlockingPolicyByCodeInMarketplaceQueryResultSetModel type.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValidatorGenerated
    {
    }
}
