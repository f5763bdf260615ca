/*
 * Concrete bulk-action page that declares only a constructor, so its form and main-table bindings
 * and initialisation order all come from OpportunitiesWidgetManagementBulkActionViewGenerated.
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
    /// The constructor just calls the base constructor; elements are bound during OnInit, not here.
    /// </summary>
    public class OpportunitiesWidgetManagementBulkActionView : AlneDex.Mvc.Community.Tendering.Views.Generated.OpportunitiesWidgetManagementBulkActionViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetManagementBulkActionView()
            : base()
        {

        }
    }
}
