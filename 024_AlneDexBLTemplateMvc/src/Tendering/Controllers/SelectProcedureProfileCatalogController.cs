/*
 * Overrides the generated controller's confirm step so that confirming returns the result of the
 * inherited CloseModalAndCallOpenerCallBackAction helper.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public class SelectProcedureProfileCatalogController : SelectProcedureProfileCatalogControllerGenerated {
        /// <summary>
        /// Confirmation does nothing else here; that helper alone builds the response.
        /// </summary>
        protected override ActionResult ConfirmInternal() {
            return CloseModalAndCallOpenerCallBackAction();
        }
    }
}
