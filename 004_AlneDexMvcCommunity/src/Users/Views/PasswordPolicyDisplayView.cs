using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/PasswordPolicyDisplayView.aspx.
    /// </summary>
    public class PasswordPolicyDisplayView : PasswordPolicyDisplayViewGenerated
    {
        // Initialization code in Generated class
    }
}
