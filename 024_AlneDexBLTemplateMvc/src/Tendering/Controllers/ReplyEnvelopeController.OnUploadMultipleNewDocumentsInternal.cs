/*
 * Handles two reply-envelope actions: uploading documents chosen in a popup and removing a
 * questionnaire attachment. The upload action reads the popup model stored under a key and
 * collects its documents. It registers them in the model's document group through the tendering
 * service, attaches the created details to the envelope's ad hoc item, then refreshes the
 * envelope. The removal action asks the data sheet service to detach a document from a
 * supplier-side line, prunes the matching nodes from the local model, and asks the parent edit
 * page to refresh.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Translations;





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {

        /// <summary>
        /// Returns a success result to the parent action only when a non-sign popup yields at least
        /// one document and no step aborts. Every other path returns an EmptyResult, usually after
        /// queuing an error message.
        /// </summary>
        protected override ActionResult OnUploadMultipleNewDocumentsInternal()
        {
            // The popup model is looked up by its key, and its concrete type decides where the
            // documents come from.
            var modelPopup = GetModelInstance<MVCInstanceModelBase>(OnUploadMultipleNewDocumentsPopupModelKey);
            var isSignPage = false;
            // This default success text is replaced only for a DocumentUploaderModel. It is shown
            // to the user only on the sign-page branch.
            var message = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;
            List<DocumentModelValueNode> docToUpload = null;
            if (modelPopup is DocumentUploaderModel)
            {
                var popup = (DocumentUploaderModel)modelPopup;
                // Besides the message, DocHelper reports through isSignPage whether the popup is a
                // signing page. When it is, no document is uploaded and the message is queued as
                // an error.
                message = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.GetDocumentSignAndUploadMessage(popup, out isSignPage);
                docToUpload = popup.DocumentList.Value.ToList();
            }

            if (modelPopup is DocumentAlternateUploadModel)
            {
                var popup = (DocumentAlternateUploadModel)modelPopup;
                docToUpload = new List<DocumentModelValueNode>();
                docToUpload = popup.Documents.Value.ToList();
            }
            else
            if (modelPopup is DocumentOldAlternateUploadModel)
            {
                var popup = (DocumentOldAlternateUploadModel)modelPopup;
                docToUpload = new List<DocumentModelValueNode>();
                docToUpload.Add(popup.Document);
            }

            // Only the non-sign path uploads. isSignPage can become true only through DocHelper on
            // a DocumentUploaderModel.
            if (!isSignPage)
            {
                // With no documents, control falls through to the final EmptyResult: no service
                // call, no refresh and no message.
                if (docToUpload != null && docToUpload.Count > 0)
                {
                    Dictionary<long, bool> sOADocumentListToSave = new Dictionary<long, bool>();
                    if (docToUpload != null && docToUpload.Count > 0)
                    {
                        foreach (DocumentModelValueNode doc in docToUpload)
                        {
                            // Company-docs saving defaults to true. For example, a null node or a
                            // node without a value gives true, while an explicit false gives
                            // false.
                            bool savedToCompanyDocs = true;
                            if (doc.Value.SaveToCompanyDocs != null && doc.Value.SaveToCompanyDocs.Value.HasValue)
                            {
                                savedToCompanyDocs = doc.Value.SaveToCompanyDocs.Value.Value;
                            }

                            // The dictionary is keyed by document id, so the same id appearing
                            // twice makes Dictionary.Add throw ArgumentException before any
                            // service call.
                            sOADocumentListToSave.Add(doc.Value.Id.Value.Value, savedToCompanyDocs);

                            // If any document is already in the current envelope, the whole upload
                            // is aborted before the service call. The other documents are not sent
                            // either.
                            if (Model.CurrentEnvelope.Value.ContainsDocument(doc.Value.Id.Value.Value))
                            {
                                Messages.Add(new MVCViewMessage()
                                {
                                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                                    Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ReplyEnvelopeDocumentAlreadyExists.Value
                                });
                                return new EmptyResult();
                            }
                        }


                        AddDocumentToDocumentGroupResponseMessage addDocRespMsg = null;

                        // The service client is disposed by the using block as soon as the group
                        // call returns.
                        using (var serv = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                        {
                            AddDocumentToDocumentGroupRequestMessage addDocRequestMsg = new AddDocumentToDocumentGroupRequestMessage(CurrentUserContext);
                            addDocRequestMsg.DocumentGroupUniqueIdentifier = Model.DocumentGroupUniqueIdentifier.Value;
                            addDocRequestMsg.DocumentIds = sOADocumentListToSave;
                            addDocRequestMsg.CustomOwnerCodes = Model.CustomOwnerCodes.Value;
                            addDocRequestMsg.CustomOwnerTypes = Model.CustomOwnerTypes.Value;

                            addDocRespMsg = serv.AddDocumentToDocumentGroup(addDocRequestMsg);
                        }

                        // This picks the first envelope item whose AdHocDocumentsItem flag is
                        // true. If there is none, the created details are attached to no item, but
                        // the sign list and refresh steps below still run.
                        var adhocDocGroup = Model.CurrentEnvelope.Value.Items.Value.Where(itm => itm.Value.AdHocDocumentsItem.HasValue && itm.Value.AdHocDocumentsItem.Value.Value).FirstOrDefault();

                        if (addDocRespMsg != null && addDocRespMsg.Success && adhocDocGroup != null)
                        {
                            try
                            {

                                CustomListDataContract<DocumentGroupDetailDataContract> itemsToSave = new CustomListDataContract<DocumentGroupDetailDataContract>();

                                // The created document details from the response are copied into a
                                // new list, the form that AddDocumentsToEnvelopeItem2 receives.
                                addDocRespMsg.CreatedDocDetails.Items.ForEach(i =>
                                {
                                    itemsToSave.Add(i);
                                });


                                if (itemsToSave.Count > 0)
                                {
                                    AddDocumentsToEnvelopeItem2(adhocDocGroup, itemsToSave);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Only an exception whose message contains this exact text is
                                // turned into a user error. Any other exception is rethrown
                                // unchanged.
                                if (ex.Message.Contains("Unable to add document in a Approved or Delivered reply."))
                                {
                                    Messages.Add(new MVCViewMessage()
                                    {
                                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                                        Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ReplyEnvelopeDocumentImpossibleToAdd.Value
                                    });
                                    return new EmptyResult();
                                }
                                throw;
                            }

                        }

                        // This runs after the group and envelope updates so that the
                        // documents-to-sign list can take in the new documents.
                        UpdateDocumentsToSign();

                        // Validation messages are rebuilt before the refresh so the redrawn
                        // envelope shows its state after the upload.
                        Model.CurrentEnvelope.Value.RefreshValidationMessages();
                        this.Refresh(true);
                    }

                    return CallParentAction(Fenlalio.CommonLibrary.Messages.MessageType.Success);
                }
            }
            else
            {
                // On a signing page, the text from DocHelper is shown as an error and nothing is
                // uploaded.
                Messages.Add(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = message
                });
            }
            return new EmptyResult();
        }


        /// <summary>
        /// Removes one supplier-side questionnaire attachment both on the service and in the local
        /// model, then refreshes the parent page.
        /// </summary>
        protected override ActionResult RemoveQuestionnaireDocumentInternal()
        {
            ActionResult toRet = new EmptyResult();
            // Both the document id and the line id are required. If either is null, nothing is
            // changed and an EmptyResult is returned.
            if (RemoveQuestionnaireDocumentDocId != null && RemoveQuestionnaireDocumentLineId != null)
            {

                using (var serv = new DataSheetServiceClient())
                {
                    DataSheetLineRemoveAttachmentOperationRequestMessage request = new DataSheetLineRemoveAttachmentOperationRequestMessage(CurrentUserContext);
                    request.LineId = RemoveQuestionnaireDocumentLineId.Value;
                    // The attachment is removed from the supplier side of the line. The data sheet
                    // and process codes are sent as null, so only the line, the document group and
                    // the document id identify it.
                    request.AttachmentSide = LineCommentRenderSideDataContract.Supplier;
                    request.DocumentsIdsToRemove = new CustomListDataContract<long>();
                    request.DocumentsIdsToRemove.Add(RemoveQuestionnaireDocumentDocId.Value);
                    request.DocumentGroupUniqueIdentifier = Model.DocumentGroupUniqueIdentifier.Value;
                    request.DataSheetIdentifier = null;
                    request.ProcessCodeBuyer = null;
                    request.ProcessCodeSupplier = null;


                    // The response is not inspected, so the local nodes below are removed whatever
                    // the service reports.
                    serv.DataSheetLineRemoveAttachmentOperation(request);
                }

                // This finds the first questionnaire document of the envelope whose DocumentId
                // equals the removed id.
                var questDocValue = Model.CurrentEnvelope.Value.QuestionnaireDocuments.Value.Where(x =>
                       x.Value.DocumentId.Value == RemoveQuestionnaireDocumentDocId.Value)
                       .FirstOrDefault();
                if (questDocValue != null && questDocValue.HasValue)
                {
                    Model.CurrentEnvelope.Value.QuestionnaireDocuments.Value.RemoveChildNode(questDocValue);
                }

                // The id is also dropped from the selected-documents list, so the removed document
                // does not remain selected.
                if (Model.SelectedDocumentsQuestionnaireList.HasValue && Model.SelectedDocumentsQuestionnaireList.Count() > 0)
                {
                    var selectedItemsCollection = Model.SelectedDocumentsQuestionnaireList.Value;
                    var itemToRemove = selectedItemsCollection.Where(n => n.Value == RemoveQuestionnaireDocumentDocId.Value).FirstOrDefault();

                    if (itemToRemove != null)
                    {
                        selectedItemsCollection.RemoveChildNode(itemToRemove);
                    }
                }


                // The parent model type chooses which controller's
                // RefreshQuestionnaireAndEnvelopes action runs. With no parent, or a parent of any
                // other type, the result stays an EmptyResult.
                if (Model.ParentModel != null && Model.ParentModel is ProcedureReplyEditModel)
                {
                    toRet = CallAction("Tendering", "ProcedureReplyEdit", "RefreshQuestionnaireAndEnvelopes", Model.ParentModelKey.Value);
                }
                else if (Model.ParentModel != null && Model.ParentModel is NegotiationReplyEditModel)
                {
                    toRet = CallAction("Tendering", "NegotiationReplyEdit", "RefreshQuestionnaireAndEnvelopes", Model.ParentModelKey.Value);
                }
            }
            return toRet;
        }
    }
}
