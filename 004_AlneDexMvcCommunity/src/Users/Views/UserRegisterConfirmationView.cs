/*
 * Concrete register confirmation view with no members of its own; its fields and init come from
 * UserRegisterConfirmationViewGenerated.
 */
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

/// <summary>
/// View for UserRegisterConfirmation
/// </summary>
namespace AlneDex.Mvc.Community.Users.Views {
    public class UserRegisterConfirmationView : Generated.UserRegisterConfirmationViewGenerated {
    }
}
