using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/PasswordPolicyManagementView.aspx.
    /// </summary>
    public class PasswordPolicyManagementView : PasswordPolicyManagementViewGenerated
    {
        // Initialization code in Generated class
    }
}
