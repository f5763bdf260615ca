using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/PasswordSecuritySettingsEditView.aspx.
    /// </summary>
    public class PasswordSecuritySettingsEditView : PasswordSecuritySettingsEditViewGenerated
    {
        // Initialization code in Generated class
    }
}
