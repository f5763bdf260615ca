using System;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Instance validator component for the GetBlockingPolicyByCodeInMarketplaceQueryParametersModel type.
    /// </summary>
    [Serializable]
    public partial class GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValidator : AlneDex.Mvc.Community.Users.Models.Generated.GetBlockingPolicyByCodeInMarketplaceQueryParametersModelValidatorGenerated
    {
    }
}
