using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Views.Generated;

namespace AlneDex.Mvc.Community.Users.Views
{
    /// <summary>
    /// Class representing view: ~/Users/SelectCompanysSupportView.aspx.
    /// </summary>
    public class SelectCompanysSupportView : SelectCompanysSupportViewGenerated
    {
        // Initialization code in Generated class
    }
}
