/*
 * Concrete Portuguese register view with no members of its own; its fields and init come from
 * UserPortugueseRegisterViewGenerated.
 */
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

/// <summary>
/// View for UserPortugueseRegister
/// </summary>
namespace AlneDex.Mvc.Community.Users.Views {
    public class UserPortugueseRegisterView : Generated.UserPortugueseRegisterViewGenerated {
    }
}
