/*
 * Concrete support page on OpportunitiesWidgetModel declaring only a constructor; the inherited
 * InitControls binds no elements.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonBusiness.MultiLang;
using AlneDex.Mvc.Community.Tendering.Models;
using TranslatorMVC;
using AlneDex.Mvc.Community.Tendering.Utility;
using AlneDex.Common.Services.Contracts.Generated;
using AlneDex.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Common.Mvc.Client;
namespace AlneDex.Mvc.Community.Tendering.Views
{
    /// <summary>
    /// Construction just chains to the base; an InitControls override is where any bindings would
    /// go.
    /// </summary>
    public class RedirectSupportViewWidgetSupportView : AlneDex.Mvc.Community.Tendering.Views.Generated.RedirectSupportViewWidgetSupportViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RedirectSupportViewWidgetSupportView()
            : base()
        {

        }
    }
}
