using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/UserEditView.aspx.
    /// </summary>
    public class UserEditView : UserEditViewGenerated
    {
        // Initialization code in Generated class
    }
}
