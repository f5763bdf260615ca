using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/PasswordPolicyManagementBulkActionView.aspx.
    /// </summary>
    public class PasswordPolicyManagementBulkActionView : PasswordPolicyManagementBulkActionViewGenerated
    {
        // Initialization code in Generated class
    }
}
