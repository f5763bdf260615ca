using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/UserAccessDetailView.aspx.
    /// </summary>
    public class UserAccessDetailView : UserAccessDetailViewGenerated
    {
        // Initialization code in Generated class
    }
}
