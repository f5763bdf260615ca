using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using System.Net.Http;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcurementProcedureProfile.Models;
using Fenlalio.Translator.Services.Contracts;
using System;
using Fenlalio.CommonLibrary.MvcBase.Http.Communication.AccessControl.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Http.Communication.AccessControl;
using AlneDex.BLTemplate.Mvc.HttpUtilitiesExtension;
using AlneDex.Mvc.Marketplace.Tendering.Extensions;
using AlneDex.Mvc.Extension.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Archive.Client.Models.Queries;
using static Fenlalio.CommonLibrary.MvcLib.Components.Buttons.ContentButtonsParameters;
using AlneDex.BLTemplate.Mvc.Modules.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Csv;
using AlneDex.Mvc.Marketplace.EDiary.Models;
using AlneDex.Mvc.Marketplace.EServices.Models;
using Fenlalio.CommonLibrary.Common.Extensions;
using Marketplace = Fenlalio.CommonLibrary.MvcLib.DeploymentSettings.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.PerformDocuments.Models;
using AlneDex.Mvc.Marketplace.Services.Contracts.Stream.Services.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts.Stream;
using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts.Stream.Requests.Queries;
using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts.Stream.Services.Procedures;
using Fenlalio.CommonLibrary.MvcBase.Http.Communication;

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
	        // The popup shows a cancellation receipt only when one has been stored; a null id
	        // means none exists yet.
	        long? cancelReceiptId = Model.CancelationReason.Value.CancelReceiptId.Value;

	        if (cancelReceiptId.HasValue)
	        {
		        // Closes the popup and sends the parent page to the receipt display; returnVue
		        // carries the request management URL so the receipt page can link back there.
		        return CloseAndRedirectToAction($"{Url.Action("Index", "ReceiptDisplay", new { controller = "Tendering", id = Model.CancelationReason.Value.CancelReceiptId.Value.Value, returnVue = Url.Action("Index", "ProcedureRequestManagement", new { controller = "Tendering" }) })}");
	        }

	        // Without a receipt there is nothing to show, so the popup simply closes and the user
	        // stays on the current page.
	        return Close();
        }
    }
}
