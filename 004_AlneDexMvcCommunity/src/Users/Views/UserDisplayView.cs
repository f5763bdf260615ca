using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/UserDisplayView.aspx.
    /// </summary>
    public class UserDisplayView : UserDisplayViewGenerated
    {
        // Initialization code in Generated class
    }
}
