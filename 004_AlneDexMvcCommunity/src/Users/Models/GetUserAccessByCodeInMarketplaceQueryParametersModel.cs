using System;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <p>Auto-generated GetUserAccessByCodeInMarketplaceQueryParametersModel model generated at 10/8/2014 2:52:07 PM.</p>
    /// </summary>
    [Serializable]
    public class GetUserAccessByCodeInMarketplaceQueryParametersModel : Models.Generated.GetUserAccessByCodeInMarketplaceQueryParametersModelGenerated
    {
    }
}
