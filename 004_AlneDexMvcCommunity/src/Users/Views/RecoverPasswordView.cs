using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/RecoverPasswordView.aspx.
    /// </summary>
    public class RecoverPasswordView : RecoverPasswordViewGenerated
    {
        // Initialization code in Generated class
    }
}
