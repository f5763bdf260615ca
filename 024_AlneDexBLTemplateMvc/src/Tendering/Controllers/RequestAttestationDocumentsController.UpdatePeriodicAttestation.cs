/*
 * Handles the period-selection popup result for one request attestation: it finds the attestation
 * in the model's result list, the administrative document template node with the matching code,
 * and an optional auxiliary entry for that template, then sends the chosen periods to the
 * tendering service. On success the service's refreshed attestation replaces the local one, the
 * template node's period fields are recomputed from it, the auxiliary entry takes the node's
 * value, and the administrative documents grid is refreshed. A missing match, an empty period list
 * or a failed response leaves the model as it was. An empty result is returned in every case.
 */
using System.Linq;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Tasks;
using AlneDex.CommonBusiness.Mvc;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAttestationDocumentsControllerGenerated
    {
        private ActionResult UpdatePeriodicAttestation(SelectPeriodForAttestationModel popupModel)
        {
            RequestAttestationModelValueNode attNode = Model.Result.Value.FirstOrDefault(obj => obj.Value.Id.Value == popupModel.RequestAttestationId.Value);
            if (attNode != null)
            {
                // The template node is tied to the attestation through its document template code;
                // if several nodes share the code, the first one is used.
                var node = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == attNode.Value.Code.Value);
                if (node != null)
                {
                    // The auxiliary entry may be absent, so it is only synced further down when
                    // found.
                    var nodeAux = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == node.Value.DocumentTemplateCode.Value);
                    // An absent or empty period list skips the service call entirely.
                    if (popupModel.PeriodList.HasValue && popupModel.PeriodList.Value.Count() > 0)
                    {
                        using (var client = new TenderingServiceClient())
                        {
                            var requestMessage = new UpdateAttestationPeriodRequestMessage(CurrentUserContext);
                            requestMessage.RequestAttestationId = popupModel.RequestAttestationId.Value.Value;
                            requestMessage.IsRequestAmendment = Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
                            // Outside an amendment, or with no amendment loaded, the identifier is
                            // sent as an empty string.
                            requestMessage.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
                            requestMessage.PeriodList = TenderingModelsAdapter.Transform(popupModel.PeriodList.Value);
                            var responseMessage = client.UpdateAttestationPeriod(requestMessage);
                            if (responseMessage != null && responseMessage.Success)
                            {
                                // The local attestation is rebuilt from the service's refreshed
                                // copy rather than patched, so the labels below reflect the stored
                                // periods.
                                attNode.Value = TenderingModelsAdapter.Transform(null, responseMessage.RequestAttestationToRefresh);
                                node.Value.RequestAttestationId.Value = attNode.Value.Id.Value;
                                node.Value.PeriodLabel.Value = CreatePeriodLabel(attNode.Value);
                                // Periodicity counts as defined only when the refreshed
                                // attestation holds at least one period.
                                node.Value.AlreadyDefinedPeriodicity.Value = attNode.Value.Periods.HasValue && attNode.Value.Periods.Value.ChildNodesCount > 0;
                                // In the amendment view, a node whose AddedOnAmendment is null or
                                // false is flagged as changed; nodes added in this amendment keep
                                // only that flag.
                                if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment && (node.Value.AddedOnAmendment.Value == null || !node.Value.AddedOnAmendment.Value.Value))
                                    node.Value.ChangedOnAmendment.Value = true;

                                if (nodeAux != null)
                                    nodeAux.Value = node.Value;
                                // The grid is redrawn only after a successful update.
                                RefreshAdministrativeDocumentsGridInternal();
                            }                            
                        }
                    }
                }
            }
            return new EmptyResult();
        }
    }
}
