/*
 * Holds two support controllers. The payment details controller adds nothing to its generated
 * base, while the non-compliance view loads data before rendering. Its ViewInternal fetches the
 * non-compliances for the selected bidder reply list item from the tendering service. It converts
 * them into the model's node tree, then lets the base action render the view with that model.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class PaymentDetailsViewForOppDetailSupportController : PaymentDetailsViewForOppDetailSupportControllerGenerated
    {
        public PaymentDetailsViewForOppDetailSupportController()
        {
        }
    }

    public class ViewNonComplianceSupportController : ViewNonComplianceSupportControllerGenerated
    {
        protected override ActionResult ViewInternal()
        {
            // Loading has to come before the base call so the view renders with the refreshed
            // list.
            LoadNonCompliances();

            return base.ViewInternal();
        }

        private void LoadNonCompliances()
        {
            GetNonCompliancesByProcedureBiddersRepliesListItemIdResponseMessage response = new GetNonCompliancesByProcedureBiddersRepliesListItemIdResponseMessage();
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage request = new GetNonCompliancesByProcedureBiddersRepliesListItemIdRequestMessage(CurrentUserContext);
                {
                    // The item id is read from the model, so SelectedItemId has to be set before
                    // the view action runs.
                    request.ItemId = Model.SelectedItemId.Value.Value;
                }
                response = client.GetNonCompliancesByProcedureBiddersRepliesListItemId(request);
            }

            // When the response or its list is missing, the model gets an empty node collection
            // instead of keeping stale or null data.
            if (response != null && response.NonCompliances != null)
            {
                if (Model.AllNonCompliances == null || Model.AllNonCompliances.Value == null)
                {
                    Model.AllNonCompliances.Value = new NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode>();
                }
                else
                {
                    Model.AllNonCompliances.Value.ClearChildNodes();
                }

                // The adapter's output replaces whichever collection was created or cleared just
                // above.
                Model.AllNonCompliances.Value = TenderingModelsAdapter.Transform(null, response.NonCompliances);
            }
            else
            {
                Model.AllNonCompliances.Value = new NodeBase<ProcedureBiddersRepliesListItemNonComplianceModelValueNode>();
            }
        }
    }
}
