using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/LoginOrRegisterView.aspx.
    /// </summary>
    public class LoginOrRegisterView : LoginOrRegisterViewGenerated
    {
        // Initialization code in Generated class
    }
}
