/*
 * View page with no members of its own; BlockingPolicyManagementBulkActionViewGenerated supplies
 * all the control wiring.
 */
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    public class BlockingPolicyManagementBulkActionView : BlockingPolicyManagementBulkActionViewGenerated
    {

    }
}
