/*
 * Concrete controller that inherits all of its screen building, identity and breadcrumb behavior
 * from the generated base class.
 */
namespace AlneDex.Mvc.Community.Users.Controllers
{
    using Controllers.Generated;
    using AlneDex.Mvc.Community.Users.Models;

    public class MembershipAdministrativeUserEditController : MembershipAdministrativeUserEditControllerGenerated
    {
    }
}
