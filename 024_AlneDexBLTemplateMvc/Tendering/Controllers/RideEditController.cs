// Stand-in for the product's own hand-written controller (not in the first commit): the concrete controller of the RideEdit
// screen, which the route asks for (the rides management's Edit link); everything comes from its generated controller.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class RideEditController : Generated.RideEditControllerGenerated
    {
    }
}
