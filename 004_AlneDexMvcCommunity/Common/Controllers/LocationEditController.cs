// Stand-in for the product's own code: the location edit screen's controller. The first commit holds the screen's generated
// controller (abstract), its model and its view, but not the concrete controller the other screens have over their generated
// bases; like those with nothing to add (AdminPODashboardController), it adds no members.
namespace AlneDex.Mvc.Community.Common.Controllers
{
    public class LocationEditController : AlneDex.Mvc.Community.Common.Controllers.Generated.LocationEditControllerGenerated
    {
    }
}
