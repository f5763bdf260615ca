// Plain stand-in for the product's own code: the controller of the marketplace location edit; its actions are in its generated base.
namespace AlneDex.Mvc.Marketplace.Common.Controllers
{
    public class LocationEditInMarketplaceController : Generated.LocationEditInMarketplaceControllerGenerated
    {
    }
}
