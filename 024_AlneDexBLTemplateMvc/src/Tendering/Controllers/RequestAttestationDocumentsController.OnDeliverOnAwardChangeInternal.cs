/*
 * Toggles the deliver-on-award setting of one request attestation through the tendering service
 * and refreshes the page state to match. The attestation is found in Model.Result by the posted
 * id, and its administrative document template is then found by the attestation's code. Only when
 * both are found and the service reports success are the attestation, the template and any
 * auxiliary copy of the template updated. The template grid is then rendered through the writer
 * from CreateHtmlTextWriter.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	#region RequestAttestationDocumentsController 

	public partial class RequestAttestationDocumentsController
	{
		protected override ActionResult OnDeliverOnAwardChangeInternal()
		{
			ChangeAttestationDocumentDeliverOnAwardResponseMessage response = null;
			// If either lookup finds nothing, the service is never called and an empty result is
			// returned.
			var attNode = Model.Result.Value.FirstOrDefault(obj => obj.Value.Id.Value == OnDeliverOnAwardChangeRequestAttestationId.Value);
			if (attNode != null)
			{
				var adtNode = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == attNode.Value.Code.Value);
				if (adtNode != null)
				{
					// This auxiliary entry may be absent; it is updated only when present.
					var adtAuxNode = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == adtNode.Value.DocumentTemplateCode.Value);
					using (var service = new TenderingServiceClient())
					{
						var request = new ChangeAttestationDocumentDeliverOnAwardRequestMessage(CurrentUserContext);
						request.IsRequestAmendment = Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
						// With no current amendment, an empty identifier is sent.
						request.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
						request.RequestAttestationId = OnDeliverOnAwardChangeRequestAttestationId.Value;
						response = service.ChangeAttestationDocumentDeliverOnAward(request);
					}

					if (response != null && response.Success)
					{
						// The template fields are copied only after the attestation is replaced,
						// so they take the refreshed server values.
						attNode.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.RequestAttestationToRefresh);
						adtNode.Value.DeliveredOnAward.Value = attNode.Value.DeliveredOnAward.Value;
						adtNode.Value.OrderNumber.Value = attNode.Value.OrderNumber.Value;
						adtNode.Value.RequestAttestationId.Value = attNode.Value.Id.Value;

						if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment)
						{
							// A template added in this amendment stays marked as added and is not
							// also flagged as changed.
							if (adtNode.Value.AddedOnAmendment.Value != true)
							{
								adtNode.Value.ChangedOnAmendment.Value = true;
							}

						}
						if (adtAuxNode != null)
						{
							adtAuxNode.Value = adtNode.Value;
						}
						using (var writer = CreateHtmlTextWriter())
						{
							InitializeAdministrativeDocumentTemplateGridElement();
							_grdAdministrativeDocumentTemplateGrid.Render(writer);
						}
					}
				}

			}
			// On failure the result is the same, so nothing signals the error.
			return new EmptyResult();
		}

	}

	#endregion RequestAttestationDocumentsController
}
