using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/MembershipAdministrativeUserManagementView.aspx.
    /// </summary>
    public class MembershipAdministrativeUserManagementView : MembershipAdministrativeUserManagementViewGenerated
    {
        // Initialization code in Generated class
    }
}
