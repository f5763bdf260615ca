using System;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <p>Auto-generated GetPasswordPolicyByCodeInMarketplaceQueryResultSetModel validator generated at 07.08.2015 10:34:24.</p>
    /// </summary>
    [Serializable]
    public class GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValidator : Models.Generated.GetPasswordPolicyByCodeInMarketplaceQueryResultSetModelValidatorGenerated
    {
    }
}
