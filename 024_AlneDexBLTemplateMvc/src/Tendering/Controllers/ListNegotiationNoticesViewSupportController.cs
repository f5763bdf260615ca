/*
 * Declares the view-support controller for listing negotiation notices, inheriting all behaviour
 * from its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ListNegotiationNoticesViewSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ListNegotiationNoticesViewSupportControllerGenerated
    {
    }
}
