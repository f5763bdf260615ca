/*
 * Declares the concrete bulk-action controller, whose behaviour all comes from its generated base
 * class.
 */
using AlneDex.Mvc.Community.Users.Controllers.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class BlockingPolicyManagementBulkActionController : BlockingPolicyManagementBulkActionControllerGenerated
    {
    }
}
