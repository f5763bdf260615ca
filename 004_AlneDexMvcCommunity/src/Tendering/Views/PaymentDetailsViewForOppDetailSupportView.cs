/*
 * Concrete payment-details support page with only a constructor; its form and the table read from
 * tblContainerTable are bound by PaymentDetailsViewForOppDetailSupportViewGenerated.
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
    /// The constructor chains to the base and performs no binding of its own.
    /// </summary>
    public class PaymentDetailsViewForOppDetailSupportView : AlneDex.Mvc.Community.Tendering.Views.Generated.PaymentDetailsViewForOppDetailSupportViewGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PaymentDetailsViewForOppDetailSupportView()
            : base()
        {

        }
    }
}
