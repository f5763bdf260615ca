using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/UserManagementView.aspx.
    /// </summary>
    public class UserManagementView : UserManagementViewGenerated
    {
        // Initialization code in Generated class
    }
}
