/*
 * Concrete bulk action view; it adds no members, so all behaviour comes from
 * UserManagementBulkActionViewGenerated and its ViewData lookups.
 */
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

/// <summary>
/// View for UserManagementBulkAction
/// </summary>
namespace AlneDex.Mvc.Community.Users.Views {
    public class UserManagementBulkActionView : Generated.UserManagementBulkActionViewGenerated {
    }
}
