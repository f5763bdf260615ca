/*
 * Closes the cancelation reason popup and, when the model's cancelation reason holds a cancel
 * receipt id, redirects to that receipt's display page. Otherwise it just closes. The redirect URL
 * carries a second URL back to procedure request management, so the receipt page can return there.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using System.Net.Http;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.Translator.Services.Contracts;
using System;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <seealso cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureRequestCancelationReasonPopupControllerGenerated" />
    public class ProcedureRequestCancelationReasonPopupController : ProcedureRequestCancelationReasonPopupControllerGenerated
    {
        /// <summary>
        /// Access to cancel receipt internal action result.
        /// </summary>
        /// <returns></returns>
        protected override ActionResult AccessCancelReceiptInternal()
        {
	        long? cancelReceiptId = Model.CancelationReason.Value.CancelReceiptId.Value;

	        if (cancelReceiptId.HasValue)
	        {
		        // The route values set controller to "Tendering" and pass the receipt id as id.
		        // The management Index URL goes in as the returnVue query value.
		        return CloseAndRedirectToAction($"{Url.Action("Index", "ReceiptDisplay", new { controller = "Tendering", id = Model.CancelationReason.Value.CancelReceiptId.Value.Value, returnVue = Url.Action("Index", "ProcedureRequestManagement", new { controller = "Tendering" }) })}");
	        }

	        // With no receipt id there is nowhere to redirect, so the popup closes without
	        // navigating.
	        return Close();
        }
    }
}
