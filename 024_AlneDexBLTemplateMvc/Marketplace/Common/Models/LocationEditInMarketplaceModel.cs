// Plain stand-in for the product's own code: the model of the marketplace location edit; its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Common.Models
{
    using System;

    [Serializable]
    public class LocationEditInMarketplaceModel : Generated.LocationEditInMarketplaceModelGenerated
    {
    }
}
