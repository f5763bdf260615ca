// Stand-in for the product's own hand-written controller (not in the first commit): the concrete controller of the
// NegotiationRoundNoticeView screen, which the route asks for; everything comes from its generated controller.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class NegotiationRoundNoticeViewController : Generated.NegotiationRoundNoticeViewControllerGenerated
    {
    }
}
