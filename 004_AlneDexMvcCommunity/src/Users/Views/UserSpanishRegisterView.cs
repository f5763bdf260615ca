/*
 * Concrete Spanish register view that adds nothing; its element fields and init logic come from
 * UserSpanishRegisterViewGenerated.
 */
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

/// <summary>
/// View for UserSpanishRegister
/// </summary>
namespace AlneDex.Mvc.Community.Users.Views {
    public class UserSpanishRegisterView : Generated.UserSpanishRegisterViewGenerated {
    }
}
