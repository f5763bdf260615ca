/*
 * Builds the selection state for the administrative attestation documents element from the
 * request's stored attestation nodes in Model.Result and, when the model has an amendment with
 * details, from that amendment's details. The work runs once per model and is guarded by the
 * nested IsInitialized flag. A first pass turns each Result node into either a free-text entry in
 * OtherDocumentsList (no code) or field values on the matching AdministrativeDocumentTemplateList
 * entry. Amendment additions and changes are then layered on, and Result is edited to hold the new
 * attestation nodes. Each touched template's Value is also assigned to the same-coded entry of the
 * Aux list. Finally, order numbers, the OtherDocumentsRequired flag and the base implementation
 * follow.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated
    {
        /// <summary>
        /// Fills template and other-document state before the base initialization runs, so the base
        /// works on the already adjusted model.
        /// </summary>
        public override void InitializeAdminDocsP2GenElement()
        {
            // IsInitialized wraps a nullable bool, so the block is skipped only when the wrapper
            // has a value and that value is true; a missing or null flag runs it. Running it twice
            // would append the amendment nodes to Result and OtherDocumentsList again.
            if (!(Model.IsInitialized.HasValue && Model.IsInitialized.Value.HasValue && Model.IsInitialized.Value.Value))
            {
                // An empty root is created so the AddChildNode calls below always have a tree to
                // add to.
                if (Model.OtherDocumentsList.HasValue == false)
                    Model.OtherDocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RequiredOtherDocumentModelValueNode>();

                // Result is only read inside this loop; nodes from the amendment are appended to
                // it only after the loop ends.
                foreach (var node in Model.Result.Value)
                {
                    // This stays null unless the current amendment has a RemoveDocumentTemplate
                    // detail aimed at this node.
                    RequestAmendmentDetailModelValueNode amendmentDetailNode = null;

                    // The removal target is matched by Code for template nodes and by Name for
                    // free-text nodes. For example, a node with an empty code named "Bank
                    // reference" is matched by a detail whose TargetAttestationDocument is "Bank
                    // reference".
                    if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.Details.HasValue)
                    {
                        if (!string.IsNullOrEmpty(node.Code.Value))
                        {
                            amendmentDetailNode = Model.CurrentAmendment.Value.Details.Value.FirstOrDefault((detail) => (detail.ChangeType.Value == RequestAmendmentDetailChangeTypeDataContract.RemoveDocumentTemplate && !string.IsNullOrEmpty(detail.TargetAttestationDocument.Value) && detail.TargetAttestationDocument.Value == node.Code.Value));
                        }
                        else
                        {
                            amendmentDetailNode = Model.CurrentAmendment.Value.Details.Value.FirstOrDefault((detail) => (detail.ChangeType.Value == RequestAmendmentDetailChangeTypeDataContract.RemoveDocumentTemplate && !string.IsNullOrEmpty(detail.TargetAttestationDocument.Value) && detail.TargetAttestationDocument.Value == node.Name.Value));
                        }
                    }

                    // A node without a code becomes a free-text other document; a node with a code
                    // is treated as a template selection.
                    if (node.Code == null || string.IsNullOrEmpty(node.Code.Value))
                    {
                        RequiredOtherDocumentModel other = new RequiredOtherDocumentModel();
                        other.Description.Value = node.Name.Value;
                        // The attestation Id is stored here so that later ChangedDocument details
                        // can find this entry again by RequestAttestationId.
                        other.RequestAttestationId.Value = node.Id.Value;
                        other.DeliveredOnAward.Value = node.DeliveredOnAward.Value;
                        other.SubmissionAlsoInPaper.Value = node.SubmissionAlsoInPaper.Value;
                        other.AdditionalInformation.Value = node.AdditionalInformation.Value;
                        other.OrderNumber.Value = node.OrderNumber.Value;
                        Model.OtherDocumentsList.Value.AddChildNode(new RequiredOtherDocumentModelValueNode(other));
                        // A removed other document stays in the list and is only flagged, not
                        // dropped.
                        if (amendmentDetailNode != null)
                        {
                            other.RemovedOnAmendment.Value = true;
                        }
                    }
                    else
                    {
                        // A coded node whose code matches no template is skipped and changes no
                        // template state.
                        var docTemplate = Model.AdministrativeDocumentTemplateList.Value.FirstOrDefault((doc) => (doc.DocumentTemplateCode.Value == node.Code.Value));
                        if (docTemplate != null)
                        {
                            docTemplate.DocumentTemplateSelected.Value = true;
                            docTemplate.RequestAttestationId.Value = node.Id.Value;
                            docTemplate.PeriodLabel.Value = this.CreatePeriodLabel(node.Value);
                            docTemplate.DeliveredOnAward.Value = node.DeliveredOnAward.Value;
                            docTemplate.SubmissionAlsoInPaper.Value = node.SubmissionAlsoInPaper.Value;
                            docTemplate.AdditionalInformation.Value = node.AdditionalInformation.Value;
                            docTemplate.IsSelectable.Value = node.Selectable.Value;
                            // This is true only when the node already has at least one period
                            // child.
                            docTemplate.AlreadyDefinedPeriodicity.Value = (node.Periods.HasValue && node.Periods.Value.ChildNodesCount > 0);
                            docTemplate.OrderNumber.Value = node.OrderNumber.Value;
                            // A removal wins over the values just copied: the template is
                            // deselected, flagged as removed and loses its order number.
                            if (amendmentDetailNode != null)
                            {
                                docTemplate.DocumentTemplateSelected.Value = false;
                                docTemplate.RemovedOnAmendment.Value = true;
                                docTemplate.OrderNumber.Value = null;
                            }

                            // The Aux list entry with the same template code receives the updated
                            // Value, so both lists agree.
                            var docTemplateAux = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault((doc) => (doc.DocumentTemplateCode.Value == node.Code.Value));
                            if (docTemplateAux != null)
                                docTemplateAux.Value = docTemplate.Value;
                        }
                    }
                }

                // Both lists come from the AddedDocumentTemplate details and are split by the new
                // document's code. A non-empty code means a template was added; an empty code
                // means a free-text document was added. Details without a NewAttestationDocument
                // are ignored. Both lists stay null when there is no amendment or it has no
                // details.
                List<RequestAmendmentDetailModelValueNode> newOtherDocs = null;
                List<RequestAmendmentDetailModelValueNode> changedDocTemplates = null;
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.Details.HasValue)
                {
                    changedDocTemplates = Model.CurrentAmendment.Value.Details.Value.Where((detail) => (detail.ChangeType.Value == RequestAmendmentDetailChangeTypeDataContract.AddedDocumentTemplate && detail.NewAttestationDocument.HasValue && !string.IsNullOrEmpty(detail.NewAttestationDocument.Value.Code.Value))).ToList();
                }

                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.Details.HasValue)
                {
                    newOtherDocs = Model.CurrentAmendment.Value.Details.Value.Where((detail) => (detail.ChangeType.Value == RequestAmendmentDetailChangeTypeDataContract.AddedDocumentTemplate && detail.NewAttestationDocument.HasValue && string.IsNullOrEmpty(detail.NewAttestationDocument.Value.Code.Value))).ToList();
                }

                if (changedDocTemplates != null)
                {
                    // Each added template is selected and flagged AddedOnAmendment, with its
                    // fields and period label taken from the new attestation document.
                    foreach (var detailNode in changedDocTemplates)
                    {
                        var docTemplate = Model.AdministrativeDocumentTemplateList.Value.FirstOrDefault((doc) => (doc.DocumentTemplateCode.Value == detailNode.NewAttestationDocument.Value.Code.Value));
                        if (docTemplate != null)
                        {
                            docTemplate.DocumentTemplateSelected.Value = true;
                            docTemplate.AddedOnAmendment.Value = true;
                            docTemplate.DeliveredOnAward.Value = detailNode.NewAttestationDocument.Value.DeliveredOnAward.Value;
                            docTemplate.SubmissionAlsoInPaper.Value = detailNode.NewAttestationDocument.Value.SubmissionAlsoInPaper.Value;
                            docTemplate.AdditionalInformation.Value = detailNode.NewAttestationDocument.Value.AdditionalInformation.Value;
                            docTemplate.OrderNumber.Value = detailNode.NewAttestationDocument.Value.OrderNumber.Value;
                            docTemplate.PeriodLabel.Value = this.CreatePeriodLabel(detailNode.NewAttestationDocument.Value);
                            // The new attestation node joins Result only when a matching template
                            // exists. An added code with no template is dropped entirely.
                            Model.Result.Value.AddChildNode(detailNode.NewAttestationDocument);

                            var docTemplateAux = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault((doc) => (doc.DocumentTemplateCode.Value == detailNode.NewAttestationDocument.Value.Code.Value));
                            if (docTemplateAux != null)
                                docTemplateAux.Value = docTemplate.Value;
                        }
                    }
                }

                if (newOtherDocs != null)
                {
                    foreach (var detailNode in newOtherDocs)
                    {
                        // Added free-text documents always get an entry and a Result node, because
                        // no template lookup can fail here.
                        RequiredOtherDocumentModel other = new RequiredOtherDocumentModel();
                        other.Description.Value = detailNode.NewAttestationDocument.Value.Name.Value;
                        other.RequestAttestationId.Value = detailNode.NewAttestationDocument.Value.Id.Value;
                        other.AddedOnAmendment.Value = true;
                        other.DeliveredOnAward.Value = detailNode.NewAttestationDocument.Value.DeliveredOnAward.Value;
                        other.SubmissionAlsoInPaper.Value = detailNode.NewAttestationDocument.Value.SubmissionAlsoInPaper.Value;
                        other.AdditionalInformation.Value = detailNode.NewAttestationDocument.Value.AdditionalInformation.Value;
                        other.OrderNumber.Value = detailNode.NewAttestationDocument.Value.OrderNumber.Value;
                        Model.OtherDocumentsList.Value.AddChildNode(new RequiredOtherDocumentModelValueNode(other));
                        Model.Result.Value.AddChildNode(detailNode.NewAttestationDocument);
                    }
                }

                // The variable is reused for ChangedDocument details that have a non-empty target.
                // These run after additions, so a target can also be a node added above.
                changedDocTemplates = null;
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.Details.HasValue)
                {
                    changedDocTemplates = Model.CurrentAmendment.Value.Details.Value.Where((detail) => (detail.ChangeType.Value == RequestAmendmentDetailChangeTypeDataContract.ChangedDocument && !string.IsNullOrEmpty(detail.TargetAttestationDocument.Value))).ToList();
                }

                if (changedDocTemplates != null)
                {
                    foreach (var detailNode in changedDocTemplates)
                    {
                        // When the replacement document has a code, the change is handled as a
                        // template change located by code. Otherwise it is handled as a free-text
                        // change located by the target name.
                        if (detailNode.Value != null && detailNode.Value.NewAttestationDocument != null && detailNode.Value.NewAttestationDocument.Value != null && !string.IsNullOrEmpty(detailNode.Value.NewAttestationDocument.Value.Code.Value))
                        {
                            // If no Result node carries the target code, the detail has no effect.
                            var node = Model.Result.Value.FirstOrDefault((obj) => (obj.Code.Value == detailNode.TargetAttestationDocument.Value));
                            if (node != null)
                            {
                                // The old node is swapped for the replacement so that Result
                                // reflects the amended document.
                                Model.Result.Value.RemoveChildNode(node);
                                Model.Result.Value.AddChildNode(detailNode.Value.NewAttestationDocument);

                                // The template is still looked up by the old target code, not by
                                // the replacement's code.
                                var docTemplate = Model.AdministrativeDocumentTemplateList.Value.FirstOrDefault((doc) => (doc.DocumentTemplateCode.Value == detailNode.TargetAttestationDocument.Value));
                                if (docTemplate != null)
                                {
                                    docTemplate.PeriodLabel.Value = this.CreatePeriodLabel(detailNode.NewAttestationDocument.Value);
                                    docTemplate.RequestAttestationId.Value = detailNode.NewAttestationDocument.Value.Id.Value;
                                    docTemplate.DeliveredOnAward.Value = detailNode.NewAttestationDocument.Value.DeliveredOnAward.Value;
                                    docTemplate.SubmissionAlsoInPaper.Value = detailNode.NewAttestationDocument.Value.SubmissionAlsoInPaper.Value;
                                    docTemplate.AdditionalInformation.Value = detailNode.NewAttestationDocument.Value.AdditionalInformation.Value;
                                    docTemplate.OrderNumber.Value = detailNode.NewAttestationDocument.Value.OrderNumber.Value;
                                    docTemplate.ChangedOnAmendment.Value = true;

                                    var docTemplateAux = Model.AdministrativeDocumentTemplateListAux.Value.FirstOrDefault((doc) => (doc.DocumentTemplateCode.Value == detailNode.TargetAttestationDocument.Value));
                                    if (docTemplateAux != null)
                                        docTemplateAux.Value = docTemplate.Value;
                                }
                            }
                        }
                        else if (detailNode.Value != null && detailNode.TargetAttestationDocument != null)
                        {
                            // Free-text nodes have no code, so the target is compared with the
                            // node Name.
                            var node = Model.Result.Value.FirstOrDefault((obj) => (obj.Name.Value == detailNode.TargetAttestationDocument.Value));
                            if (node != null)
                            {
                                // The entry is linked through the RequestAttestationId that was
                                // set from the node Id when the entry was built.
                                RequiredOtherDocumentModelValueNode other = Model.OtherDocumentsList.Value.FirstOrDefault((obj) => (obj.RequestAttestationId.Value == node.Id.Value));
                                if (other != null)
                                {
                                    // Result is changed only when the linked other document
                                    // exists, which keeps Result and OtherDocumentsList
                                    // consistent.
                                    Model.Result.Value.RemoveChildNode(node);
                                    Model.Result.Value.AddChildNode(detailNode.Value.NewAttestationDocument);
                                    // The description comes from the detail's NewValue rather than
                                    // from the new document's Name.
                                    other.Description.Value = detailNode.NewValue.Value;
                                    other.DeliveredOnAward.Value = detailNode.NewAttestationDocument.Value.DeliveredOnAward.Value;
                                    other.SubmissionAlsoInPaper.Value = detailNode.NewAttestationDocument.Value.SubmissionAlsoInPaper.Value;
                                    other.AdditionalInformation.Value = detailNode.NewAttestationDocument.Value.AdditionalInformation.Value;
                                    other.OrderNumber.Value = detailNode.NewAttestationDocument.Value.OrderNumber.Value;
                                    other.RequestAttestationId.Value = detailNode.NewAttestationDocument.Value.Id.Value;
                                    other.AmendmentChange.Value = true;
                                }
                            }
                        }
                    }
                }

                // The flag is set before the order numbers are assigned, and the block is not
                // re-run on later calls.
                Model.IsInitialized.Value = true;

                // In the Amendment perspective, order numbers are left as they were copied above,
                // including those cleared for removed templates.
                if (Model.CurrentPerspective != RequestAttestationDocumentsPerspectiveEnum.Amendment)
                {
                    SetOrderNumbers();
                }
            }

            // This runs on every call, even after initialization, so it follows the current list.
            // It is false when the list is null or has no children.
            Model.OtherDocumentsRequired.Value = (Model.OtherDocumentsList.Value != null && Model.OtherDocumentsList.Value.ChildNodesCount > 0);

            // The base implementation is called last, after the model has been prepared.
            base.InitializeAdminDocsP2GenElement();
        }
    }
}
