/*
 * Confirms a period-selection popup for a periodic attestation document. It finds the template row
 * whose code matches the popup, builds a request attestation from the chosen periods and sends it
 * to the tendering service. On success it adds the created document to the result list and copies
 * its data back onto the row, with extra added/removed bookkeeping in the amendment perspective.
 * It then points the matching auxiliary-list entry at the same row value and refreshes the other
 * documents.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {
        /// <summary>
        /// Returns an empty result in every case except when no period was chosen, where it hands
        /// off to OnSelectPeriodCancel instead.
        /// </summary>
        private ActionResult CreatePeriodicAttestation(SelectPeriodForAttestationModel popupModel)
        {
            // The result list is created on demand so that AddChildNode below never runs against a
            // null list.
            if (Model.Result.Value == null)
            {
                Model.Result.Value = new NodeBase<RequestAttestationModelValueNode>();
            }

            // Rows are matched by template code and only the first match is used. When nothing
            // matches, the service call is skipped but the auxiliary lookup and the refresh still
            // run.
            var node = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(obj => obj.Value.DocumentTemplateCode.Value == popupModel.AdministrativeDocumentTemplateCode.Value);
            if(node != null)
            {             
                // An absent or empty period list is treated as a cancel. The two flags are set
                // before the service call, so they stay set even if the service reports failure.
                if(popupModel.PeriodList.HasValue && popupModel.PeriodList.Value.Count() > 0)
                {
                    node.Value.DocumentTemplateSelected.Value = true;
                    node.Value.AlreadyDefinedPeriodicity.Value = true;
                }
                else
                {
                    return OnSelectPeriodCancel();
                }

                var requestAttestation = new RequestAttestationModel
                {
                    Name = { Value = node.Value.DocumentTemplateName.Value },
                    Code = { Value = node.Value.DocumentTemplateCode.Value },                    
                    DeliveredOnAward = { Value = popupModel.DocumentControl.Value },
                    Periods = { Value = new NodeBase<RequestAttestationPeriodModelValueNode> () },  
                    Selectable = { Value = true},                 
                    SubmissionAlsoInPaper = { Value = false }
                };
                // The popup's periods are appended to the freshly created, empty period
                // collection.
                requestAttestation.Periods.Value.AddRange(popupModel.PeriodList.Value);

                var sucess = false;
                ToggleAttestationDocumentResponseMessage serviceResult = null;
                // The client is disposed when the using block ends, which is why the response is
                // kept in a variable declared outside it.
                using (var client = new TenderingServiceClient())
                {
                    var requestMessage = new ToggleAttestationDocumentRequestMessage(CurrentUserContext)
                    {
                        RequestAttestation = TenderingModelsAdapter.Transform(requestAttestation),
                        IsRequestAmendment = Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment,
                        ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value,
                        RequestAmendmentUniqueIdentifier = (Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue) ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty,
                        AttestationType = Model.AttestationDocumentsType.Value
                    };
                    serviceResult = client.ToggleAttestationDocument(requestMessage);
                    sucess = serviceResult.Success;
                }

                // The row and the result list are updated only when the call succeeded and
                // actually returned a created document.
                if (sucess && serviceResult.CreatedAttestationDocument != null)
                {
                    var requestAttestationResult = TenderingModelsAdapter.Transform(null, serviceResult.CreatedAttestationDocument);
                    Model.Result.Value.AddChildNode(new RequestAttestationModelValueNode(requestAttestationResult));


                    node.Value.RequestAttestationId.Value = serviceResult.CreatedAttestationDocument.Id;
                    // This recomputes the flag from the returned document, so it can become false
                    // even though it was set true before the call.
                    node.Value.AlreadyDefinedPeriodicity.Value = requestAttestationResult.Periods.HasValue && requestAttestationResult.Periods.Value.ChildNodesCount > 0;
                    node.Value.PeriodLabel.Value = CreatePeriodLabel(requestAttestationResult);
                    node.Value.SubmissionAlsoInPaper.Value = requestAttestationResult.SubmissionAlsoInPaper.Value;
                    node.Value.AdditionalInformation.Value = requestAttestationResult.AdditionalInformation.Value;

                    // The row was marked selected earlier in this method. A row previously flagged
                    // as removed in this amendment becomes "changed" instead. Otherwise it is
                    // flagged as added, unless it already is.
                    if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment)
                    {
                        if (node.Value.DocumentTemplateSelected.Value.Value)
                        {
                            if (node.Value.RemovedOnAmendment.Value != null && node.Value.RemovedOnAmendment.Value.Value)
                            {
                                node.Value.RemovedOnAmendment.Value = false;

                                node.Value.ChangedOnAmendment.Value = true;
                            }
                            else if (node.Value.AddedOnAmendment.Value == null || !node.Value.AddedOnAmendment.Value.Value)
                            {
                                node.Value.AddedOnAmendment.Value = true;
                            }
                        }
                        else
                        {
                            if (node.Value.AddedOnAmendment.Value != null && node.Value.AddedOnAmendment.Value.Value)
                            {
                                node.Value.AddedOnAmendment.Value = false;
                            }
                            else if (node.Value.RemovedOnAmendment.Value == null || !node.Value.RemovedOnAmendment.Value.Value)
                            {
                                node.Value.RemovedOnAmendment.Value = true;
                            }
                        }
                    }
                    // Delivered-on-award and delivered-on-reply are kept as opposites, e.g. a
                    // control value of true gives award true and reply false.
                    if (popupModel.DocumentControl.HasValue)
                    {
                        node.Value.DeliveredOnAward.Value = popupModel.DocumentControl.Value;
                        node.Value.DeliveredOnReply.Value = !popupModel.DocumentControl.Value;
                    }
                }
            }

            // The node check in the predicate makes the lookup find nothing when no template row
            // matched. Replacing the entry's value makes both lists hold the same row object.
            var aux = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(obj => node != null && obj.Value.DocumentTemplateCode.Value == node.Value.DocumentTemplateCode.Value);
            if (aux != null)
            {
                aux.Value = node.Value;
            }

            // Runs on every path except the cancel path, including when the service call failed.
            RefreshOtherDocuments();

            return new EmptyResult();
        }
    }
}
