using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/ConnectUsersEditView.aspx.
    /// </summary>
    public class ConnectUsersEditView : ConnectUsersEditViewGenerated
    {
        // Initialization code in Generated class
    }
}
