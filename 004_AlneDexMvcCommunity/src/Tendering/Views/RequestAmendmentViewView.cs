/*
 * Concrete amendment request page with only a constructor; its form and main table are bound by
 * RequestAmendmentViewViewGenerated.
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
    /// The constructor chains to the base and does no binding of its own.
    /// </summary>
    public class RequestAmendmentViewView : AlneDex.Mvc.Community.Tendering.Views.Generated.RequestAmendmentViewViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RequestAmendmentViewView()
            : base()
        {

        }
    }
}
