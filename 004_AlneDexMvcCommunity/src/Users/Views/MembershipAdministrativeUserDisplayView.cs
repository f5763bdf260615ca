using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/MembershipAdministrativeUserDisplayView.aspx.
    /// </summary>
    public class MembershipAdministrativeUserDisplayView : MembershipAdministrativeUserDisplayViewGenerated
    {
        // Initialization code in Generated class
    }
}
