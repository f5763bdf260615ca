/*
 * Concrete controller taking all behaviour unchanged from its generated base class.
 */
using System.Security.Policy;


namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class PageRedirectionDetailController : Generated.PageRedirectionDetailControllerGenerated
    {
    }
}
