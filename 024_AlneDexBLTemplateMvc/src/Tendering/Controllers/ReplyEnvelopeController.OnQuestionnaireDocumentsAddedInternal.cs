/*
 * Handles the questionnaire-document popup result, reply envelope item uploads, a
 * confidentiality-status check and the init request for the reply envelope controller. When the
 * popup returns selected documents for a line, the controller may first detach one document
 * through the data sheet service and drop its node from the model's selected list. It then
 * attaches every selected document to the line and asks the parent reply edit controller to
 * refresh its questionnaire. The upload helper sends documents to the tendering service and
 * mirrors the created items into the envelope item's tree node, updating the document counters.
 * Each service client is created for one call and disposed by its using block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        /// <summary>
        /// Returns an EmptyResult unless documents were selected and the parent model is a
        /// procedure or negotiation reply edit model; the service calls can still run when no
        /// refresh follows.
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnQuestionnaireDocumentsAddedInternal()
        {
            var actionResult = new System.Web.Mvc.EmptyResult() as System.Web.Mvc.ActionResult;

            var popupModel = GetModelInstance<AlneDex.DataSheetManager.Tendering.Models.DocumentGroupEditModel>(OnQuestionnaireDocumentsAddedPopupModelKey);
            // With no selected-documents node, or one with no children, nothing is sent and the
            // EmptyResult is returned.
            if (popupModel.SelectedDocumentDetails.HasValue && popupModel.SelectedDocumentDetails.Value.ChildNodesCount > 0)
            {
                if (popupModel.LineId.HasValue)
                {
                    var currentLineId = popupModel.LineId.Value;

                    // LineId is wrapped twice: the outer HasValue says the node is set, this inner
                    // one says it actually holds an id, which the request below unwraps.
                    if (currentLineId.HasValue)
                    {
                        // Removal is done before the attach call, so a document named for removal
                        // is detached from the line before the new selection is attached.
                        if (popupModel.DocumentIdToRemove.HasValue)
                        {
                            var currentDocumentIdToRemove = popupModel.DocumentIdToRemove.Value;

                            if (currentDocumentIdToRemove.HasValue)
                            {
                                using (var client = new AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient())
                                {
                                    var req = new AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetLineRemoveAttachmentOperationRequestMessage(this.CurrentUserContext);
                                    req.LineId = popupModel.LineId.Value.Value;
                                    // Both the remove and the attach requests use the
                                    // CustomEvaluation side, so they act on the same set of line
                                    // attachments.
                                    req.AttachmentSide = AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract.CustomEvaluation;
                                    req.DocumentsIdsToRemove = new CustomListDataContract<long>();
                                    req.DocumentsIdsToRemove.Add(popupModel.DocumentIdToRemove.Value.Value);
                                    req.DocumentGroupUniqueIdentifier = this.Model.DocumentGroupUniqueIdentifier.Value;
                                    req.DataSheetIdentifier = null;
                                    req.ProcessCodeBuyer = null;
                                    req.ProcessCodeSupplier = null;
                                    client.DataSheetLineRemoveAttachmentOperation(req);
                                }

                                // Keeps the model's selected list in step with the server. If no
                                // node holds the removed id, the list is left as it is.
                                if (this.Model.SelectedDocumentsQuestionnaireList.HasValue && this.Model.SelectedDocumentsQuestionnaireList.Count() > 0)
                                {
                                    // FirstOrDefault finds a single node, so only the first node
                                    // with a matching value is removed; any later duplicates stay
                                    // in the list.
                                    Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode valueNode = this.Model.SelectedDocumentsQuestionnaireList.Value.FirstOrDefault(n => n.Value == popupModel.DocumentIdToRemove.Value);
                                    if (valueNode != null)
                                    {
                                        this.Model.SelectedDocumentsQuestionnaireList.Value.RemoveChildNode(valueNode);
                                    }
                                }
                            }
                        }

                        // The attach call runs whenever a line id is present, whether or not a
                        // removal took place.
                        using (var client = new AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetServiceClient())
                        {
                            var req = new AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetLineAttachDocumentOperationRequestMessage(this.CurrentUserContext);
                            req.LineId = popupModel.LineId.Value.Value;
                            req.AttachmentSide = AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract.CustomEvaluation;

                            req.DocumentsIdsToAttach = new CustomListDataContract<long>();
                            // Each selected child node gives its unwrapped DocumentId, in node
                            // order. For example, children with ids 10, 11 and 12 produce the list
                            // 10, 11, 12.
                            req.DocumentsIdsToAttach.AddRange(popupModel.SelectedDocumentDetails.Value.ChildNodes.ToList().ConvertAll(delegate (AlneDex.Mvc.Marketplace.Tendering.Models.DocumentGroupDocumentModelValueNode o)
                            {
                                return o.Value.DocumentId.Value.Value;
                            }));

                            req.DocumentGroupUniqueIdentifier = this.Model.DocumentGroupUniqueIdentifier.Value;
                            client.DataSheetLineAttachDocumentOperation(req);
                        }

                    }
                }

                // The refresh target is chosen by the parent model's type. Any other parent, or
                // none, leaves the EmptyResult in place.
                if (this.Model.ParentModel != null && this.Model.ParentModel is ProcedureReplyEditModel)
                {
                    actionResult = CallAction("Tendering", "ProcedureReplyEdit", "RefreshQuestionnaireFull", this.Model.ParentModelKey.Value, null);
                }
                else if (this.Model.ParentModel != null && this.Model.ParentModel is NegotiationReplyEditModel)
                {
                    actionResult = CallAction("Tendering", "NegotiationReplyEdit", "RefreshQuestionnaireFull", this.Model.ParentModelKey.Value, null);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Sends itemsToSave for one envelope item to the tendering service, then adds a node for
        /// each created document to itemNode and raises the counters for the qualifying ones.
        /// </summary>
        private void AddDocumentsToEnvelopeItem2(AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode itemNode, CustomListDataContract<DocumentGroupDetailDataContract> itemsToSave)
        {
            AddDocumentFromDocumentUploaderToReplyEnvelopeResponseMessage resp = null;

            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var req = new AddDocumentFromDocumentUploaderToReplyEnvelopeRequestMessage(CurrentUserContext);
                req.MainDocumentType = this.Model.MainDocumentType.Value.Value;
                req.MainDocumentUniqueIdentifier = this.Model.MainDocumentUniqueIdentifier;
                req.ReplyEnvelopeItemId = itemNode.Value.Id.Value.Value;
                req.Documents = itemsToSave;

                // Each reply identifier is filled only when the parent model is of the matching
                // type. For any other parent, both identifiers are sent as null.
                if (this.Model.ParentModel != null && this.Model.ParentModel is ProcedureReplyEditModel)
                {
                    req.ReplyUniqueIdentifier = ((ProcedureReplyEditModel)this.Model.ParentModel).CurrentReply.Value.UniqueIdentifier.Value;
                }
                else
                {
                    req.ReplyUniqueIdentifier = null;
                }

                if (this.Model.ParentModel != null && this.Model.ParentModel is NegotiationReplyEditModel)
                {
                    req.NegotiationReplyUniqueIdentifier = ((NegotiationReplyEditModel)this.Model.ParentModel).CurrentNegotiationReply.Value.UniqueIdentifier.Value;
                }
                else
                {
                    req.NegotiationReplyUniqueIdentifier = null;
                }

                resp = client.AddDocumentFromDocumentUploaderToReplyEnvelope(req);
            }

            // A null response, or one with no created documents, leaves the node and the counters
            // untouched.
            if (resp != null && resp.CreatedEnvelopeItemDocs != null && resp.CreatedEnvelopeItemDocs.Count > 0)
            {

                // The documents collection is created on demand, so AddChildNode below always has
                // a target.
                if (!itemNode.Value.Documents.HasValue)
                {
                    itemNode.Value.Documents.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode>();
                }

                foreach (ReplyEnvelopeItemDocDataContract rec in resp.CreatedEnvelopeItemDocs.Items)
                {
                    // Passing a null existing model makes Transform build the item document model
                    // from the data contract alone.
                    var model = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((ReplyEnvelopeItemDocModel)null, rec);

                    itemNode.Value.Documents.Value.AddChildNode(new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode(model));

                    // Both counters go up together, by one for each created document that is a
                    // questionnaire PDF, has an order number or has an evidence id. For example,
                    // three created documents of which two carry order numbers add 2 to each
                    // counter.
                    if ((rec.IsQuestionnairePDF.HasValue && rec.IsQuestionnairePDF.Value) || rec.OrderNumber.HasValue || rec.EvidencePIMId != null)
                    {
                        this.Model.SubmitedDocuments.Value += 1;
                        this.Model.RequestedDocuments.Value += 1;
                    }
                }
            }
        }

        /// <summary>
        /// True only when a reply state is set and is neither Initial nor UnScored. An unset state
        /// gives false.
        /// </summary>
        private bool ShouldShowConfidentialityStatus()
        {
            return (this.Model.ReplyBaseState.HasValue && this.Model.ReplyBaseState.Value.HasValue && (this.Model.ReplyBaseState.Value.Value != ReplyStateDataContract.Initial && this.Model.ReplyBaseState.Value.Value != ReplyStateDataContract.UnScored));
        }

        protected override void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEnvelopeModelRequestMessage req)
        {
            // The base fills the request first, so the assignments below override its procedure
            // request UID. The edit UID takes precedence over the view UID. When both are null,
            // the value set by the base stays.
            base.FillInitModelRequestMessage(req);
            if (this.EditProcedureRequestUID != null)
            {
                req.ProcedureRequestUID = this.EditProcedureRequestUID;
            }
            else if (this.ViewProcedureRequestUID != null)
            {
                req.ProcedureRequestUID = this.ViewProcedureRequestUID;
            }
        }
    }
}
