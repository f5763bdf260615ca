/*
 * Declares an empty controller subclass, so all its behavior comes from the inherited base class.
 */
namespace AlneDex.Mvc.Community.Common.Controllers
{
    public class AdminPODashboardController : AlneDex.Mvc.Community.Common.Controllers.Generated.AdminPODashboardControllerGenerated
    {
    }
}
