/*
 * Concrete configuration page; it declares only a constructor, so its form and table bindings and
 * the OnInit order come from OpportunitiesWidgetConfigurationViewGenerated.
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
    /// Construction does no binding; the ViewData elements are read later, in OnInit.
    /// </summary>
    public class OpportunitiesWidgetConfigurationView : AlneDex.Mvc.Community.Tendering.Views.Generated.OpportunitiesWidgetConfigurationViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigurationView()
            : base()
        {

        }
    }
}
