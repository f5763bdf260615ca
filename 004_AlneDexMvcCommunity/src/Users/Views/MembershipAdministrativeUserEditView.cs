using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/MembershipAdministrativeUserEditView.aspx.
    /// </summary>
    public class MembershipAdministrativeUserEditView : MembershipAdministrativeUserEditViewGenerated
    {
        // Initialization code in Generated class
    }
}
