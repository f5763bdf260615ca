/*
 * Handles a select-all toggle on the other documents grid, moving every listed document into
 * either the contract phase (deliver on award) or the attestation phase. It first decides whether
 * any documents need to move, then flips the two select-all flags. Next it calls the tendering
 * service for each document whose phase differs from the target and copies the refreshed
 * attestation back into both the result list and the grid node. Finally it renders the grid
 * straight to the response.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    /// <summary>
    /// Controller for RequestAttestationDocuments page.
    /// </summary>
    public partial class RequestAttestationDocumentsController : Generated.RequestAttestationDocumentsControllerGenerated
    {
        protected override ActionResult SelectAllOtherDocumentsInternal()
        {
            // This must be computed before the flags below are overwritten. It is true only when
            // the target phase's select-all flag is set and currently false, so an unset flag or
            // an already selected target skips every service call. Example: the target is contract
            // (true) and the contract flag is false, so the documents get updated.
            bool updateDocuments =
                (Model.IsAttestationPhaseOtherDocumentsSelectedAll.HasValue && Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value.HasValue &&
                 !Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value.Value && !SelectAllOtherDocumentsDeliverOnAward.Value) ||
                (Model.IsContractPhaseOtherDocumentsSelectedAll.HasValue && Model.IsContractPhaseOtherDocumentsSelectedAll.Value.HasValue &&
                 !Model.IsContractPhaseOtherDocumentsSelectedAll.Value.Value && SelectAllOtherDocumentsDeliverOnAward.Value);

            // The two flags are kept exclusive, so selecting one phase clears the other.
            if (SelectAllOtherDocumentsDeliverOnAward.Value)
            {
                Model.IsContractPhaseOtherDocumentsSelectedAll.Value = true;
                Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value = false;
            }
            else
            {
                Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value = true;
                Model.IsContractPhaseOtherDocumentsSelectedAll.Value = false;
            }

            if (updateDocuments)
            {
                foreach (RequiredOtherDocumentModelValueNode node in Model.OtherDocumentsList.Value.ChildNodes)
                {
                    // Only documents whose current phase differs from the target are sent to the
                    // service.
                    if (node != null && node.Value.DeliveredOnAward.Value.Value != SelectAllOtherDocumentsDeliverOnAward.Value)
                    {
                        // Matches the grid node to its attestation in Model.Result by id. Nodes
                        // with no match, or whose attestation lacks a DeliveredOnAward value, are
                        // skipped.
                        RequestAttestationModelValueNode attestationToUpdate = Model.Result.Value.FirstOrDefault(obj => obj.Value.Id.Value == node.Value.RequestAttestationId.Value);
                        if (attestationToUpdate != null && attestationToUpdate.HasValue && attestationToUpdate.Value.DeliveredOnAward.HasValue)
                        {
                            ChangeOtherDocumentDeliverOnAwardResponseMessage response;
                            using (TenderingServiceClient client = new TenderingServiceClient())
                            {
                                // The request carries only the attestation id and the amendment
                                // context, not the target phase, so the change of phase is left to
                                // the service.
                                ChangeOtherDocumentDeliverOnAwardRequestMessage request = new ChangeOtherDocumentDeliverOnAwardRequestMessage(CurrentUserContext);
                                request.IsRequestAmendment = Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
                                request.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
                                request.RequestAttestationId = attestationToUpdate.Value.Id.Value.Value;

                                response = client.ChangeOtherDocumentDeliverOnAward(request);
                            }

                            if (response != null && response.Success)
                            {
                                // On success the refreshed attestation replaces the cached one,
                                // and its phase, order number and id are copied onto the grid node
                                // so the two stay in step. A null or failed response leaves both
                                // unchanged.
                                attestationToUpdate.Value = TenderingModelsAdapter.Transform(null, response.RequestAttestationToRefresh);
                                node.Value.DeliveredOnAward.Value = attestationToUpdate.Value.DeliveredOnAward.Value;
                                node.Value.OrderNumber.Value = attestationToUpdate.Value.OrderNumber.Value;
                                node.Value.RequestAttestationId.Value = attestationToUpdate.Value.Id.Value;
                                if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment)
                                {
                                    // In an amendment, only documents not added by that amendment
                                    // are flagged as changed by it.
                                    if (!(node.Value.AddedOnAmendment.HasValue && node.Value.AddedOnAmendment.Value.HasValue && node.Value.AddedOnAmendment.Value.Value))
                                    {
                                        node.Value.AmendmentChange.Value = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            InitializeGridOtherDocumentsElement();
            // The grid is written directly to the response writer, which is why an EmptyResult is
            // returned instead of a view.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdGridOtherDocuments.Render(writer);
            }
            
            return new EmptyResult();
        }
    }
}
