/*
 * Concrete register view that adds nothing; its element fields and init logic come from
 * UserRegisterViewGenerated.
 */
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

/// <summary>
/// View for UserRegister
/// </summary>
namespace AlneDex.Mvc.Community.Users.Views {
    public class UserRegisterView : Generated.UserRegisterViewGenerated {
    }
}
