using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/PasswordPolicyEditView.aspx.
    /// </summary>
    public class PasswordPolicyEditView : PasswordPolicyEditViewGenerated
    {
        // Initialization code in Generated class
    }
}
