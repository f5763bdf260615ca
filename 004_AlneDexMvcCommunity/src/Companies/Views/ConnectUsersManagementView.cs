/*
 * Adds nothing; every control field and its ViewData binding come from
 * ConnectUsersManagementViewGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Views
{
    public class ConnectUsersManagementView : Generated.ConnectUsersManagementViewGenerated
    {
    }
}
