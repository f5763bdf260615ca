/*
 * Handles confirmation of a new "other document" typed in a modal. It validates the trimmed
 * description against the documents already listed, asks the tendering service to create a
 * matching attestation, and mirrors the result into both the model's other-documents list and its
 * attestation result list before closing the modal. Order numbers shared by the administrative
 * document templates and the other documents are either extended by one for a new item or
 * renumbered in sequence across both lists.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class AddOtherDocumentTypeSupportController : AddOtherDocumentTypeSupportControllerGenerated
    {
        /// <summary>
        /// Returns EmptyResult whenever a message is shown, so the modal stays open with the alert.
        /// It only closes the modal and asks the opener to run its RefreshOtherDocuments action
        /// once the service reports a created attestation.
        /// </summary>
        protected override ActionResult ConfirmNewDocumentInternal(FormCollection frmData)
        {
            // Trimming first means a description of only spaces becomes empty and is rejected by
            // the check below.
            this.Model.DocumentToAddDescription.Value = this.Model.DocumentToAddDescription.HasValue ? this.Model.DocumentToAddDescription.Value.Trim() : null;

            if (!string.IsNullOrEmpty(this.Model.DocumentToAddDescription.Value))
            {

                // The duplicate check compares against the stored descriptions exactly, with case
                // sensitivity, so "Permit" and "permit" are treated as different documents.
                if ((this.Model.OtherDocumentsList.Value != null) && this.Model.OtherDocumentsList.Value.ChildNodes.Any(item => item.Value.Description.Value == this.Model.DocumentToAddDescription.Value))
                {
                    this.AddMessageToPanel(MessageType.Alert, BusinessLineSentences.TenderingMessages.AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription.Value);
                }
                else
                {
                    AddOtherDocumentToRequestResponseMessage response = null;

                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        var request = new AddOtherDocumentToRequestRequestMessage(this.CurrentUserContext);

                        request.ProcedureRequestUniqueIdentifier = this.Model.ProcedureRequestUID.Value;
                        // When no amendment is current, an empty identifier is sent instead of
                        // null.
                        request.AmendmentUniqueIdentifier = this.Model.CurrentAmendment.HasValue ? this.Model.CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty;
                        request.IsRequestAmendment = this.Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
                        request.DocumentDescription = this.Model.DocumentToAddDescription.Value;
                        // The order number is computed before the new document is added to any
                        // list, so it lands after every existing document.
                        request.OrderNumber = this.GetNextOrderNumber();
                        response = client.AddOtherDocumentToRequest(request);
                    }

                    if ((response != null) && (response.CreatedAttestationItem != null))
                    {
                        // Model fields below are copied from the transformed attestation rather
                        // than from the form, so they reflect what the service actually stored.
                        var attestationModel = TenderingModelsAdapter.Transform(null, response.CreatedAttestationItem);

                        var otherModel = new RequiredOtherDocumentModel();

                        // The list entry gets its own random id, while the attestation id links it
                        // back to the matching node added to Result below.
                        otherModel.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                        otherModel.RequestAttestationId.Value = attestationModel.Id.Value;
                        otherModel.Description.Value = attestationModel.Name.Value;
                        otherModel.DeliveredOnAward.Value = attestationModel.DeliveredOnAward.Value;
                        otherModel.AddedOnAmendment.Value = this.Model.CurrentPerspective == RequestAttestationDocumentsPerspectiveEnum.Amendment;
                        otherModel.SubmissionAlsoInPaper.Value = attestationModel.SubmissionAlsoInPaper.Value;
                        otherModel.OrderNumber.Value = attestationModel.OrderNumber.Value;

                        // Either list may be absent on first use, so each is created empty before
                        // the new node is appended.
                        if (!this.Model.OtherDocumentsList.HasValue)
                        {
                            this.Model.OtherDocumentsList.Value = new NodeBase<RequiredOtherDocumentModelValueNode>();
                        }

                        this.Model.OtherDocumentsList.Value.AddChildNode(new RequiredOtherDocumentModelValueNode(otherModel));

                        if (!this.Model.Result.HasValue)
                        {
                            this.Model.Result.Value = new NodeBase<RequestAttestationModelValueNode>();
                        }

                        this.Model.Result.Value.AddChildNode(new RequestAttestationModelValueNode(attestationModel));

                        // Clearing the description leaves the field blank if the modal is opened
                        // again.
                        this.Model.DocumentToAddDescription.Value = null;

                        return this.CloseModalAndCallOpenerAction("Tendering", "RequestAttestationDocuments", "RefreshOtherDocuments");

                    }
                    else
                    {
                        // A null response, or one without a created item, is reported with the
                        // same duplicate-description alert.
                        this.AddMessageToPanel(MessageType.Alert, BusinessLineSentences.TenderingMessages.AddOtherDocumentTypeAnotherDocumentExistsWithTheSameDescription.Value);
                    }
                }
            }
            else
            {
                this.AddMessageToPanel(MessageType.Alert, BusinessLineSentences.TenderingMessages.AddOtherDocumentTypeDescriptionIsEmpty.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Returns one more than the highest order number found across the templates and the other
        /// documents. For example, templates numbered 1 and 3 and an other document numbered 4 give
        /// 5. Lists with no numbered entries give 1.
        /// </summary>
        private Int32 GetNextOrderNumber()
        {
            Int32 nextOrderNumber = 0;

            // As a side effect, a missing template list is replaced by an empty one, which the
            // model keeps after the call.
            if (this.Model.AdministrativeDocumentTemplateList.Value == null)
            {
                this.Model.AdministrativeDocumentTemplateList.Value = new NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();
            }

            foreach (var item1 in this.Model.AdministrativeDocumentTemplateList.Value)
            {
                if ((item1.Value.OrderNumber != null) && (item1.Value.OrderNumber.HasValue))
                {
                    var orderNumber = item1.Value.OrderNumber.Value;

                    // The order number is nullable. Entries without a value are skipped by the
                    // HasValue test above, so a missing number never raises the maximum.
                    if (orderNumber > nextOrderNumber)
                    {
                        nextOrderNumber = item1.Value.OrderNumber.Value.Value;
                    }
                }
            }

            // Unlike the template list, a missing other-documents list is only skipped here and is
            // left null.
            if (this.Model.OtherDocumentsList.Value != null)
            {
                foreach (var item1 in this.Model.OtherDocumentsList.Value)
                {
                    if ((item1.Value.OrderNumber != null) && (item1.Value.OrderNumber.HasValue))
                    {
                        var orderNumber = item1.Value.OrderNumber.Value;

                        if (orderNumber > nextOrderNumber)
                        {
                            nextOrderNumber = item1.Value.OrderNumber.Value.Value;
                        }
                    }
                }
            }

            return (nextOrderNumber = (nextOrderNumber + 1));
        }

        /// <summary>
        /// Renumbers from 1 with no gaps, placing templates first in list order and then the other
        /// documents. Each number is written to both the list node and its attestation in Result.
        /// For example, template A with a matching attestation, template B without one, and other
        /// document C with one end up as A=1, B=null, C=2.
        /// </summary>
        private void SetOrderNumbers()
        {
            var nextOrderNumber = 1;

            if ((this.Model.AdministrativeDocumentTemplateList != null) && (this.Model.AdministrativeDocumentTemplateList.HasValue))
            {
                foreach (var checkedNode in this.Model.AdministrativeDocumentTemplateList.Value)
                {
                    // Each template's number is cleared first, so templates that have no matching
                    // attestation in Result end up with no order number.
                    checkedNode.Value.OrderNumber.Value = null;

                    if ((checkedNode.Value.RequestAttestationId.Value > 0) && checkedNode.Value.RequestAttestationId.HasValue)
                    {
                        // Templates are matched to Result by attestation id, and only the first
                        // match receives the number.
                        var tenderingAttestationModel = this.Model.Result.Value.FirstOrDefault(inList => inList.Value.Id.Value == checkedNode.Value.RequestAttestationId.Value);

                        if (tenderingAttestationModel != null)
                        {
                            tenderingAttestationModel.Value.OrderNumber.Value = nextOrderNumber;
                            checkedNode.Value.OrderNumber.Value = nextOrderNumber;
                            nextOrderNumber++;

                            var administativeDocument = this.Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault(inList => inList.Value.RequestAttestationId.Value == checkedNode.Value.RequestAttestationId.Value);

                            if (administativeDocument != null)
                            {
                                administativeDocument = checkedNode;
                            }

                        }
                    }
                }
            }

            if (this.Model.OtherDocumentsList.HasValue)
            {
                foreach (var checkedNode in this.Model.OtherDocumentsList.Value)
                {
                    // Other documents are not cleared beforehand, so an entry without a matching
                    // attestation keeps its previous number.
                    var tenderingAttestationModel = this.Model.Result.Value.FirstOrDefault(inList => inList.Value.Id.Value == checkedNode.Value.RequestAttestationId.Value);

                    if (tenderingAttestationModel != null)
                    {
                        tenderingAttestationModel.Value.OrderNumber.Value = nextOrderNumber;
                        checkedNode.Value.OrderNumber.Value = nextOrderNumber;
                        nextOrderNumber++;
                    }
                }
            }
        }

    }
}
