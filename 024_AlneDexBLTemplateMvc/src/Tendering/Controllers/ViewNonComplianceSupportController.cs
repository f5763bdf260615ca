/*
 * Before the non-compliance view renders, fetches from the tendering service the non-compliances
 * recorded for the selected bidder-reply list item and stores them on the view model. The request
 * carries the current user context and the model's selected item id. A response that includes
 * non-compliances is transformed into the model's tree of non-compliance nodes, and any other
 * response leaves an empty tree. Loading runs before the base view action so that the view sees
 * the list.
 */
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.CommonLibrary.MvcLib;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Controls;
using Fenlalio.CommonLibrary.Cache;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Common.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Tendering;
// ContractNoticeViewController: start includes
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community.Tendering.Helpers;
using System.Web.UI;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.SOA;
// ContractNoticeViewController: end includes
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Class that represents a support controller for View action of ViewNonComplianceController.
    /// </summary>
    public class ViewNonComplianceSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ViewNonComplianceSupportControllerGenerated {
        protected override ActionResult ViewInternal() {
            LoadNonCompliances();
            return base.ViewInternal();
        }

        #region Non Compliances
        private void LoadNonCompliances() {
            GetNonCompliancesByProcedureBiddersRepliesListItemIdResponseMessage response;
            // The using block disposes the service client as soon as the call returns, and the
            // response is held in a local declared outside the block so it can be processed after
            // disposal.
            using (TenderingServiceClient client = new TenderingServiceClient()) {
                GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage request = new GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage(CurrentUserContext);
                // SelectedItemId is unwrapped twice with no check, so it must hold a value before
                // the view action runs.
                request.ItemId = Model.SelectedItemId.Value.Value;
                response = client.GetNonCompliancesByProcedureBiddersRepliesListItemId(request);
            }
            // A null response, or one without a non-compliance collection, falls through to the
            // empty tree at the end, so the view gets an empty list instead of earlier data.
            if (response != null && response.NonCompliances != null) {
                if (Model.AllNonCompliances == null || Model.AllNonCompliances.Value == null) {
                    Model.AllNonCompliances.Value = new NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode>();
                } else {
                    Model.AllNonCompliances.Value.ClearChildNodes();
                }
                // The adapter turns the service contract items into model value nodes, and its
                // result becomes the model's list in place of the node prepared just above.
                Model.AllNonCompliances.Value = TenderingModelsAdapter.Transform(null, response.NonCompliances);
                return;
            }

            // This is reached only when the service returned nothing usable.
            Model.AllNonCompliances.Value = new NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode>();
        }
        #endregion
    }
}
