/*
 * Concrete non-compliance support page with only a constructor; its form and the table read from
 * tblContainerTable are bound by ViewNonComplianceSupportViewGenerated.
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
    /// The constructor only calls the base constructor; binding happens in OnInit.
    /// </summary>
    public class ViewNonComplianceSupportView : AlneDex.Mvc.Community.Tendering.Views.Generated.ViewNonComplianceSupportViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ViewNonComplianceSupportView()
            : base()
        {

        }
    }
}
