/*
 * Flips the "also in paper" submission flag of one request attestation, chosen by the posted
 * attestation id, through the tendering service. The service's refreshed attestation is then
 * copied into the matching template node and its auxiliary copy. Nodes are matched through the
 * attestation's document template code. Only a successful call re-renders the template grid to the
 * response writer; the action itself returns an empty result.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.DataElements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Orchestrator controller for Request Attestation Documents
    /// </summary>
    public partial class RequestAttestationDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAttestationDocumentsControllerGenerated
    {
        /// <summary>
        /// AlsoInPaper change internal logic.
        /// </summary>
        protected override ActionResult OnSubmissionAlsoInPaperChangeInternal()
        {
            ChangeAttestationDocumentSubmissionAlsoInPaperResponseMessage response = null;
            // With no attestation matching the posted id, nothing is sent or written.
            var attNode = Model.Result.Value.FirstOrDefault(obj => obj.Value.Id.Value == this.OnSubmissionAlsoInPaperChangeRequestAttestationId.Value);
            if (attNode != null)
            {
                // Template nodes are linked to attestations by template code, not by attestation
                // id.
                var node = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == attNode.Value.Code.Value);
                if (node != null)
                {
                    // The auxiliary node may be absent; it is found here so it can be synced after
                    // a successful call.
                    var auxNode = this.Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == node.Value.DocumentTemplateCode.Value);

                    using (var service = new TenderingServiceClient())
                    {
                        var request = new ChangeAttestationDocumentSubmissionAlsoInPaperRequestMessage(CurrentUserContext);
                        request.IsRequestAmendment = this.Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
                        // With no current amendment, an empty identifier is sent.
                        request.RequestAmendmentUniqueIdentifier = this.Model.CurrentAmendment != null && this.Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
                        // The requested value is the inverse of the current one, with null read as
                        // false, so a null flag requests true.
                        request.IsSubmissionAlsoInPaper = !attNode.Value.SubmissionAlsoInPaper.Value.GetValueOrDefault(false);
                        request.RequestAttestationId = attNode.Value.Id.Value.GetValueOrDefault();

                        response = service.ChangeAttestationDocumentSubmissionAlsoInPaper(request);
                    }

                    if (response != null && response.Success)
                    {
                        // Replaces the whole attestation value with the service's copy, so the
                        // lines below read server state.
                        attNode.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.RequestAttestationToRefresh);
                        node.Value.SubmissionAlsoInPaper.Value = attNode.Value.SubmissionAlsoInPaper.Value;
                        node.Value.RequestAttestationId.Value = attNode.Value.Id.Value;
                        // Nodes added on this amendment are not also flagged as changed on it.
                        if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment && node.Value.AddedOnAmendment.Value.GetValueOrDefault() == false)
                        {
                            node.Value.ChangedOnAmendment.Value = true;
                        }
                        if (auxNode != null)
                        {
                            // The auxiliary node is given the same value object as the main node.
                            auxNode.Value = node.Value;
                        }

                        using (var writer = CreateHtmlTextWriter())
                        {
                            // The grid is rebuilt before rendering so its output reflects the
                            // updated nodes.
                            InitializeAdministrativeDocumentTemplateGridElement();
                            this._grdAdministrativeDocumentTemplateGrid.Render(writer);
                        }
                    }
                }
            }
            return new EmptyResult();
        }
    }
}
