/*
 * Concrete management page with nothing beyond a constructor; the form and main table it uses are
 * bound by OpportunitiesWidgetManagementViewGenerated during OnInit.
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
    /// Override InitControls here, calling the base, to bind further elements without losing the
    /// inherited fields.
    /// </summary>
    public class OpportunitiesWidgetManagementView : AlneDex.Mvc.Community.Tendering.Views.Generated.OpportunitiesWidgetManagementViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetManagementView()
            : base()
        {

        }
    }
}
