/*
 * Handles a request to change an other document's deliver-on-award setting. It clears both phase
 * select-all flags, then finds the document by the posted id and its parent attestation in
 * Model.Result. When both exist and the required values are present, it calls the tendering
 * service and replaces the attestation node with the returned refresh. It then copies the
 * attestation's values back onto the document and re-renders the other-documents grid.
 */
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated {

		protected override ActionResult OnOtherDocumentDeliverOnAwardChangeInternal() {

			// Both select-all flags are reset first, so they stay cleared even when no document
			// matches or the service call fails.
			Model.IsAttestationPhaseOtherDocumentsSelectedAll.Value = false;
			Model.IsContractPhaseOtherDocumentsSelectedAll.Value = false;
			RequiredOtherDocumentModelValueNode currentOtherDocument = Model.OtherDocumentsList.Value.FirstOrDefault(obj => obj.Value.Id.Value == OnOtherDocumentDeliverOnAwardChangeOtherDocumentId.Value);


			if (currentOtherDocument != null) {

				ChangeOtherDocumentDeliverOnAwardResponseMessage response = null;

				RequestAttestationModelValueNode targetAttestation = Model.Result.Value.FirstOrDefault(obj => obj.Value.Id.Value == currentOtherDocument.Value.RequestAttestationId.Value);

				// The posted DeliverOnAward value is only checked for presence; the request
				// carries the attestation id and amendment context, not that value.
				if (targetAttestation != null && targetAttestation.HasValue && targetAttestation.Value.DeliveredOnAward.HasValue && OnOtherDocumentDeliverOnAwardChangeDeliverOnAward.HasValue) {

					using (TenderingServiceClient client = new TenderingServiceClient()) {
						ChangeOtherDocumentDeliverOnAwardRequestMessage message = new ChangeOtherDocumentDeliverOnAwardRequestMessage(CurrentUserContext);
						message.IsRequestAmendment = Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
						// When no amendment is loaded, an empty identifier is sent.
						message.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
						message.RequestAttestationId = targetAttestation.Value.Id.Value.Value;

						response = client.ChangeOtherDocumentDeliverOnAward(message);
					}

					if (response != null && response.Success) {

						targetAttestation.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((RequestAttestationModel)null, response.RequestAttestationToRefresh); // Atualiza a parte do modelo que foi alterada no serviço, através do RequestAttestationToRefresh já que é necessário saber as alterações no amendment

						// The document takes its values from the refreshed attestation, so it
						// follows what the service returned, including its id.
						currentOtherDocument.Value.DeliveredOnAward.Value = targetAttestation.Value.DeliveredOnAward.Value;
						currentOtherDocument.Value.OrderNumber.Value = targetAttestation.Value.OrderNumber.Value;
						currentOtherDocument.Value.RequestAttestationId.Value = targetAttestation.Value.Id.Value;

						// In the amendment perspective, a document whose added-on-amendment flag
						// is missing or false is marked as changed.
						if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment && (!currentOtherDocument.Value.AddedOnAmendment.HasValue || !currentOtherDocument.Value.AddedOnAmendment.Value.HasValue || !currentOtherDocument.Value.AddedOnAmendment.Value.Value)) {
							currentOtherDocument.Value.AmendmentChange.Value = true;
						}
					}

					// The grid is rebuilt and rendered even when the service call fails, so the
					// current state is written out either way.
					InitializeGridOtherDocumentsElement();
					using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
						_grdGridOtherDocuments.Render(writer);
					}
				}
			}

			// The grid markup goes through the writer, so no view is returned.
			return new EmptyResult();
		}
	}
}
