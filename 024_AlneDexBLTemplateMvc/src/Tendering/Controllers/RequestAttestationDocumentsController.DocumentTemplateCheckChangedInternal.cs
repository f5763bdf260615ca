/*
 * Handles a click on a document-template checkbox in the attestation grid and keeps three
 * collections in step: the template rows, their mirror list, and the Result tree of request
 * attestations. When the clicked row qualifies, it and the rows linked to it by country code are
 * toggled one by one, each toggle is sent to the tendering service, and each row and Result are
 * updated from the reply. Otherwise, when a request attestation id is posted, the service is asked
 * to change that attestation's delivery moment and the parent row is refreshed from the reply.
 * Each path ends with an empty action result, and some also render the grid through an HTML
 * writer.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {

        protected override ActionResult DocumentTemplateCheckChangedInternal()
        {
            // Result must exist before the code below searches it or adds child nodes to it.
            if (Model.Result.Value == null) { Model.Result.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RequestAttestationModelValueNode>(); }
            // Collects the clicked row first and then any rows linked to it. The loop below relies
            // on this order, because linked rows copy the clicked row's selection after that row
            // has been toggled.
            var changedList = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();

            // checkedNode can be null here. If it is, execution skips to the test on the posted
            // attestation id, and the reset at the end is skipped.
            var checkedNode = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(n => n.Value.Id.Value == DocumentTemplateCheckChangedTemplateId);
            if (checkedNode != null)
            {
                // The toggle path is taken in three cases: the row's award flag already equals the
                // posted deliver-on-award flag, the row's award and reply flags are equal, or no
                // attestation id was posted (null or 0). For example, a row with award true and
                // reply false, clicked with the posted flag false and attestation id 42, fails all
                // three tests and goes on to the delivery-change path below.
                if (checkedNode.Value.DeliveredOnAward.Value == this.DocumentTemplateCheckChangedDeliverOnAward.Value ||
                    checkedNode.Value.DeliveredOnAward.Value == checkedNode.Value.DeliveredOnReply.Value ||
                    (!this.DocumentTemplateCheckChangedRequestAttestationId.HasValue || this.DocumentTemplateCheckChangedRequestAttestationId == 0))
                {
                    changedList.Add(checkedNode);

                    // Relations are looked up only when the current step has at least one relation
                    // entry, so an empty or missing set adds nothing to changedList.
                    if (Model.CurrentStep.Value.ContractDocumentRelations.HasValue && Model.CurrentStep.Value.ContractDocumentRelations.Value.ChildNodesCount > 0)
                    {

                        var relations = Model.CurrentStep.Value.ContractDocumentRelations.Value;
                        // Relation entries are keyed by country code. Each value inside the
                        // matching entry names, by its own key, the country code of a linked
                        // template row.
                        var relationList = relations.FirstOrDefault(r => r.Value.Key.Value == checkedNode.Value.DocumentTemplateCountryCode.Value);
                        if (relationList != null)
                        {
                            foreach (var item in relationList.Value.Values.Value)
                            {
                                var child = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(n => n.Value.DocumentTemplateCountryCode.Value == item.Value.Key.Value);
                                // A linked country code with no row in the template list is
                                // skipped.
                                if (child != null)
                                {
                                    changedList.Add(child);
                                }
                            }
                        }
                    }

                    var hasParentDocument = (false);
                    using (var tenderingService = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {

                        foreach (var node in changedList)
                        {
                            // A null selection becomes false so that the negation and the copy
                            // below always work on a real boolean.
                            if(node.Value.DocumentTemplateSelected.Value==null)
                            {
                                node.Value.DocumentTemplateSelected.Value = false;
                            }

                            // The clicked row flips its own selection. Each linked row takes the
                            // clicked row's new value. From the first linked row onward,
                            // hasParentDocument stays true for every later request.
                            if (node!=checkedNode)
                            {
                            node.Value.DocumentTemplateSelected.Value = checkedNode.Value.DocumentTemplateSelected.Value;
                            hasParentDocument=true;
                            }
                            else
                            {
                                node.Value.DocumentTemplateSelected.Value = !node.Value.DocumentTemplateSelected.Value;
                            }

                            // Award and reply are always set to opposite values, both taken from
                            // the posted flag.
                            node.Value.DeliveredOnAward.Value = this.DocumentTemplateCheckChangedDeliverOnAward;
                            node.Value.DeliveredOnReply.Value = !this.DocumentTemplateCheckChangedDeliverOnAward;

                            // The attestation sent to the service is built from the row's name and
                            // code and the posted award flag. Its Code is later used to find the
                            // matching entry in Result.
                            var attestation = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModel();
                            attestation.Name.Value = node.Value.DocumentTemplateName.Value;
                            attestation.Code.Value = node.Value.DocumentTemplateCode.Value;
                            attestation.DeliveredOnAward.Value = this.DocumentTemplateCheckChangedDeliverOnAward;

                            attestation.Selectable.Value = true;
                            // In the amendment perspective, the attestation gets the next order
                            // number. Outside it, order numbers are set again only when the row
                            // has none yet.
                            if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment)
                            {
                                attestation.OrderNumber.Value = GetNextOrderNumber();
                            }
                            else if (node.Value.OrderNumber.HasValue == false)
                            {
                                SetOrderNumbers();
                            }

                            bool isSuccess = false;
                            // When there is no current amendment, the amendment identifier is sent
                            // as an empty string.
                            var toggleRequest = new ToggleAttestationDocumentRequestMessage(this.CurrentUserContext)
                            {
                                RequestAttestation = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(attestation),
                                IsRequestAmendment = Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment,
                                ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value,
                                RequestAmendmentUniqueIdentifier = Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty,
                                AttestationType = Model.AttestationDocumentsType.Value,
                                HasParentDocument = hasParentDocument
                            };
                            // Paper submission is always sent as false, whatever the adapter
                            // produced.
                            toggleRequest.RequestAttestation.SubmissionAlsoInPaper = false;
                            var resp = tenderingService.ToggleAttestationDocument(toggleRequest);
                            // When the service reports a removed attestation, the mirror row
                            // carrying that id is cleared. The current row is also marked
                            // unselected, so the success branch below takes the removal path for
                            // it.
                            if (resp.RemovedId != null)
                            {
                                var node2 = Model.AdministrativeDocumentTemplateListAux.Value.Where(n => n.Value.RequestAttestationId.Value == resp.RemovedId.Value);

                                if (node2.Count() > 0)
                                {
                                    var node2first = node2.First();
                                    node2first.Value.DeliveredOnAward.Value = false;
                                    node2first.Value.DeliveredOnReply.Value = false;
                                    node2first.Value.AlreadyDefinedPeriodicity.Value = false;
                                    node2first.Value.RequestAttestationId.Value = 0;
                                    node2first.Value.OrderNumber.Value = null;
                                    node2first.Value.DocumentTemplateSelected.Value = false;
                                    node.Value.DocumentTemplateSelected.Value = false;
                                    node.Value.OrderNumber.Value = null;
                                }
                            }

                            // When the call fails, the row keeps the flag changes made above.
                            // Result, the amendment flags and the mirror list are left untouched
                            // for that row.
                            isSuccess = resp.Success;
                            if (isSuccess)
                            {
                                if (node.Value.DocumentTemplateSelected.Value == true)
                                {
                                    // The reply is used in this order: a newly created
                                    // attestation, then an existing one, then, when neither is
                                    // present, the locally built attestation.
                                    if (resp.CreatedAttestationDocument!=null)
                                    {
                                        var attestationCreated = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.CreatedAttestationDocument);
                                        Model.Result.Value.AddChildNode(new RequestAttestationModelValueNode(attestationCreated));
                                        // The row takes its attestation id, period label, paper
                                        // flag, extra information, selectability, order number and
                                        // delivery flags from the created attestation.
                                        node.Value.RequestAttestationId.Value = resp.CreatedAttestationDocument.Id;
                                        node.Value.PeriodLabel.Value = CreatePeriodLabel(attestationCreated);
                                        node.Value.SubmissionAlsoInPaper.Value = attestationCreated.SubmissionAlsoInPaper.Value;
                                        node.Value.AdditionalInformation.Value = attestationCreated.AdditionalInformation.Value;
                                        node.Value.IsSelectable.Value = attestationCreated.Selectable.Value;
                                        // Periodicity counts as defined only when the attestation
                                        // has periods and at least one period node.
                                        node.Value.AlreadyDefinedPeriodicity.Value = attestationCreated.Periods.HasValue && attestationCreated.Periods.Value.ChildNodesCount > 0;
                                        node.Value.OrderNumber.Value = attestationCreated.OrderNumber.Value;
                                        node.Value.DeliveredOnAward.Value = attestationCreated.DeliveredOnAward.Value;
                                        node.Value.DeliveredOnReply.Value = !attestationCreated.DeliveredOnAward.Value;
                                    }
                                    else if (resp.ExistingAttestationDocument != null)
                                    {
                                        // An existing attestation fills the row in the same way as
                                        // a created one.
                                        var attestationExisting = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.ExistingAttestationDocument);
                                        Model.Result.Value.AddChildNode(new RequestAttestationModelValueNode(attestationExisting));

                                        node.Value.RequestAttestationId.Value = resp.ExistingAttestationDocument.Id;
                                        node.Value.PeriodLabel.Value = CreatePeriodLabel(attestationExisting);
                                        node.Value.SubmissionAlsoInPaper.Value = attestationExisting.SubmissionAlsoInPaper.Value;
                                        node.Value.AdditionalInformation.Value = attestationExisting.AdditionalInformation.Value;
                                        node.Value.IsSelectable.Value = attestationExisting.Selectable.Value;
                                        node.Value.AlreadyDefinedPeriodicity.Value = attestationExisting.Periods.HasValue && attestationExisting.Periods.Value.ChildNodesCount > 0;
                                        node.Value.OrderNumber.Value = attestationExisting.OrderNumber.Value;
                                        node.Value.DeliveredOnAward.Value = attestationExisting.DeliveredOnAward.Value;
                                        node.Value.DeliveredOnReply.Value = !attestationExisting.DeliveredOnAward.Value;

                                        // Only this branch re-renders the grid. The created and
                                        // local branches leave rendering to the rest of the
                                        // action.
                                        using (var writer = this.CreateHtmlTextWriter())
                                        {
                                            this.InitializeAdministrativeDocumentTemplateGridElement();
                                            _grdAdministrativeDocumentTemplateGrid.Render(writer);
                                        }
                                    }
                                    else
                                    {
                                        // When the service returns no attestation, the locally
                                        // built one is added to Result, unless Result already
                                        // holds one with the same Code.
                                        if (Model.Result.Value.FirstOrDefault(at => at.Value.Code.Value == attestation.Code.Value) == null)
                                        {
                                            Model.Result.Value.AddChildNode(new RequestAttestationModelValueNode(attestation));
                                        }
                                    }
                                }
                                else
                                {
                                    // Results are matched by Code, which the attestation built
                                    // above takes from the row.
                                    var attestationRemoved = Model.Result.Value.FirstOrDefault(at => at.Value.Code.Value == attestation.Code.Value);
                                    // When no Result entry has this Code, nothing is removed and
                                    // the row's other fields keep their values.
                                    if (attestationRemoved != null)
                                    {
                                        Model.Result.Value.RemoveChildNode(attestationRemoved);

                                        node.Value.PeriodLabel.Value = string.Empty;
                                        node.Value.IsSelectable.Value = true;
                                        node.Value.AlreadyDefinedPeriodicity.Value = false;
                                        node.Value.OrderNumber.Value = null;
                                        node.Value.DeliveredOnAward.Value = false;
                                        node.Value.DeliveredOnReply.Value = false;
                                    }
                                }


                                // Amendment flags track how the row differs from the original
                                // request. Re-selecting a row removed on this amendment clears
                                // Removed, restores the order number and marks it Changed.
                                // Selecting an untouched row marks it Added. Deselecting an Added
                                // row only clears Added. Deselecting an untouched row marks it
                                // Removed and clears its order number.
                                if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment)
                                {
                                    if (node.Value.DocumentTemplateSelected.Value.Value == true)
                                    {
                                        if (node.Value.RemovedOnAmendment.Value == true)
                                        {
                                            node.Value.RemovedOnAmendment.Value = false;
                                            node.Value.OrderNumber.Value = attestation.OrderNumber.Value;
                                            node.Value.ChangedOnAmendment.Value = true;
                                        }
                                        else if (node.Value.AddedOnAmendment.Value != true)
                                        {
                                            node.Value.AddedOnAmendment.Value = true;
                                        }
                                    }
                                    else
                                    {
                                        if (node.Value.AddedOnAmendment.Value == true)
                                        {
                                            node.Value.AddedOnAmendment.Value = false;
                                        }
                                        else if (node.Value.RemovedOnAmendment.Value != true)
                                        {
                                            node.Value.RemovedOnAmendment.Value = true;
                                            node.Value.OrderNumber.Value = null;
                                            node.Value.ChangedOnAmendment.Value = false;
                                        }
                                        else if (node.Value.ChangedOnAmendment.Value == true)
                                        {
                                            node.Value.ChangedOnAmendment.Value = false;
                                            node.Value.RemovedOnAmendment.Value = true;
                                            node.Value.OrderNumber.Value = null;
                                        }
                                    }
                                }

                                // The mirror list is matched by template Id and receives this
                                // row's value, so both lists agree after a successful toggle.
                                var nodeAux = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(n => n.Value.Id.Value == node.Value.Id.Value);
                                if (nodeAux != null)
                                {
                                    nodeAux.Value = node.Value;
                                }
                            }
                        }
                    }
                    // Called once, after every row has been processed and the service client has
                    // been disposed.
                    RefreshOtherDocuments();
                    return new EmptyResult();
                }
            }
            // Reached when the toggle path was not taken, either because no row has the posted
            // template id or because the row failed all three tests. A non-zero attestation id
            // here means the user changed the delivery moment of an attestation that already
            // exists.
            if (this.DocumentTemplateCheckChangedRequestAttestationId.HasValue && this.DocumentTemplateCheckChangedRequestAttestationId.Value != 0)
            {
                var attNode = Model.Result.Value.FirstOrDefault(a => a.Value.Id.Value == DocumentTemplateCheckChangedRequestAttestationId);
                if (attNode != null)
                {

                    // The row is found through the attestation's ParentAttestationId, matched
                    // against the template row Id. When there is no such row, no service call is
                    // made.
                    var node = Model.AdministrativeDocumentTemplateList.Value.ChildNodes.FirstOrDefault(n => n.Value.Id.Value == attNode.Value.ParentAttestationId.Value);
                    if (node != null)
                    {
                        var nodeAux = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(n => n.Value.Id.Value == node.Value.Id.Value);

                        // Declared outside the using block so the reply can still be read after
                        // the client is disposed.
                        ChangeAttestationDocumentDeliverOnAwardResponseMessage responseServiceAttestation = null;
                        using (var tenderingService = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {
                            responseServiceAttestation = tenderingService.ChangeAttestationDocumentDeliverOnAward(new ChangeAttestationDocumentDeliverOnAwardRequestMessage(this.CurrentUserContext)
                            {
                                IsRequestAmendment = Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment,
                                RequestAmendmentUniqueIdentifier = Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue ? Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty,
                                RequestAttestationId = this.DocumentTemplateCheckChangedRequestAttestationId.Value
                            });
                        }


                        // A null or failed reply leaves the attestation, the row and the grid
                        // unchanged.
                        if (responseServiceAttestation != null && responseServiceAttestation.Success)
                        {
                            // The Result entry is replaced by the attestation the service returns.
                            // The row then copies that attestation's award flag, sets reply to its
                            // opposite and takes its id.
                            attNode.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, responseServiceAttestation.RequestAttestationToRefresh);
                            node.Value.DeliveredOnAward.Value = attNode.Value.DeliveredOnAward.Value;
                            node.Value.DeliveredOnReply.Value = !attNode.Value.DeliveredOnAward.Value;

                            node.Value.RequestAttestationId.Value = attNode.Value.Id.Value;
                            if (Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment)
                            {
                                // In an amendment, the row is marked Changed unless it was added
                                // on this amendment. A null Added flag counts as not added.
                                if (node.Value.AddedOnAmendment.Value == null || !node.Value.AddedOnAmendment.Value.Value)
                                {
                                    node.Value.ChangedOnAmendment.Value = true;
                                }
                            }


                            // The mirror row, found by template Id, is brought in line with the
                            // refreshed row before the grid is rendered.
                            if (nodeAux != null)
                            {
                                nodeAux.Value = node.Value;
                            }


                            using (var writer = this.CreateHtmlTextWriter())
                            {
                                this.InitializeAdministrativeDocumentTemplateGridElement();
                                _grdAdministrativeDocumentTemplateGrid.Render(writer);
                            }
                        }


                    }
                }
                // This path always ends here, whether or not the attestation, the row or a
                // successful reply was found.
                return new EmptyResult();
            }

            if (checkedNode == null)
            {
                return new EmptyResult();
            }
            checkedNode.Value.DeliveredOnAward.Value = false;
            checkedNode.Value.DeliveredOnReply.Value = false;
            checkedNode.Value.DocumentTemplateSelected.Value = false;
            var nodeAux2 = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(n => n.Value.Id.Value == checkedNode.Value.Id.Value);
            if (nodeAux2 != null)
            {
                nodeAux2.Value = checkedNode.Value;
            }

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.InitializeAdministrativeDocumentTemplateGridElement();
                _grdAdministrativeDocumentTemplateGrid.Render(writer);
            }


            return new EmptyResult();
        }


    }
}
