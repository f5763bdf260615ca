/*
 * Handles the return from a reply envelope's document-signing popup, plus document downloads.
 * After signing, it reloads the uploaded documents by id, copies each refreshed document into the
 * envelope entry that references it, builds a "message|type" string, stores it as a temporary
 * archive file and passes the resulting code to the parent action. Downloading checks availability
 * and then writes a redirect to the archive's retrieval URL.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.BaseModels;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// The controller for the ReplyEnvelope
    /// </summary>    
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {

        /// <summary>
        /// On documents signed popup save model
        /// </summary>
        protected override ActionResult OnDocumentsSignedInternal()
        {
            // The uploader state is read from the model stored under the popup's key, so it
            // reflects what the popup uploaded and signed.
            DocumentUploaderModel uploaderModel = GetModelInstance<DocumentUploaderModel>(OnDocumentsSignedPopupModelKey);

            CustomList<long> idList = new CustomList<long>();
            if (uploaderModel.DocumentList != null)
            {
                foreach (DocumentModelValueNode item in uploaderModel.DocumentList.Value)
                {
                    // Ids are gathered first so that all documents come back in one service
                    // request rather than one call each.
                    idList.Add(item.Value.Id.Value.Value);
                }
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    GetDocumentsByIdRequestMessage request = new GetDocumentsByIdRequestMessage(this.CurrentUserContext);
                    request.IdList = new EntityIdListDataRecord(idList);
                    var response = client.GetDocumentsById(request);

                    foreach (DocumentDataContract document in response.QueryResult.Items)
                    {
                        // The returned contract carries the post-signing state, so it is converted
                        // to a model before being copied into the envelope.
                        DocumentModel documentModel = DocumentsModelsAdapter.Transform(null, document);
                        // Each returned document is attached to at most one target; once an item
                        // document matches, the remaining items and the questionnaire search are
                        // skipped.
                        bool found = false;

                        //ReplyEnvelopeItemDocModel
                        foreach (ReplyEnvelopeItemModelValueNode item in Model.CurrentEnvelope.Value.Items.Value)
                        {
                            if (!found && item.Value.Documents.HasValue)
                            {
                                foreach (ReplyEnvelopeItemDocModelValueNode itemDoc in item.Value.Documents.Value)
                                {
                                    // Matching uses the item document's original document id. For
                                    // example, returned id 42 updates only the item document whose
                                    // OriginalDocumentId is 42, replacing its whole auxiliary
                                    // model.
                                    if (itemDoc.Value.OriginalDocumentId.HasValue && itemDoc.Value.OriginalDocumentId.Value == documentModel.Id.Value.Value)
                                    {
                                        itemDoc.Value.OriginalDocumentAux.Value = documentModel;
                                        found = true;
                                        break;
                                    }
                                }
                            }
                        }

                        //QuestionnaireDocumentsItemModel
                        if (!found && Model.CurrentEnvelope.Value.QuestionnaireDocuments != null && Model.CurrentEnvelope.Value.QuestionnaireDocuments.HasValue && Model.CurrentEnvelope.Value.QuestionnaireDocuments.Value.HasChildNodes)
                        {
                            foreach (QuestionnaireDocumentsItemModelValueNode item in Model.CurrentEnvelope.Value.QuestionnaireDocuments.Value)
                            {
                                // Questionnaire entries receive only the signed flag and the
                                // signatures, not the full document model.
                                if (item.Value.DocumentId.Value == documentModel.Id.Value.Value)
                                {
                                    item.Value.IsSigned.Value = documentModel.IsSigned.Value;
                                    item.Value.Signatures.Value = documentModel.Signatures.Value;
                                    found = true;
                                    break;
                                }
                            }
                        }

                    }
                }
            }
            //Validation error messages            

            bool hasErrors = false;
            // The helper reports whether signing failed. On failure, its message is replaced by
            // the generic signing-failed text, giving "text|Error"; otherwise its own text gets
            // "|Info".
            string messageResult = DocHelper.GetDocumentSignErrorMessage(uploaderModel, out hasErrors);
            if (hasErrors)
            {
                messageResult = CommonLibrarySentences.DocumentsMessages.SigningFailed.Value + "|" + MessageType.Error.ToString();
            }
            else
            {
                messageResult = messageResult + "|" + MessageType.Info.ToString();
            }

            // The message is encoded as UTF-8 so it can be stored as a file body.
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(messageResult);

            // This code is also the value passed on if storing fails, so the parent action still
            // gets a code.
            string code = "MNS";
            try
            {
                ClientArchive archive = new ClientArchive();
                code = archive.StoreTempFileFromByteArr(code, buffer, CurrentUserContext.GetUserCode(), CurrentUserContext.GetCompanyCode());
            }
            catch (ArchiveClientException ex)
            {
                // A storing failure is logged and shown in the message panel, but the envelope
                // refresh and the parent call still happen.
                LogHelper.Instance.Error(ex);
                AddMessageToPanel(MessageType.Error, MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }

            // because some documents were changed...            
            Model.CurrentEnvelope.Value.RefreshValidationMessages();
            // Validation messages are rebuilt before the refresh, so the redisplayed envelope
            // reflects the newly signed documents.
            Refresh();

            return CallParentAction(code);
        }

        /// <summary>
        /// Download a document
        /// </summary>
        protected override ActionResult DownloadDocumentInternal()
        {
            // When the document is not available, nothing is written and only the empty result is
            // returned.
            if (CheckAvailability(DownloadDocumentDocumentId.Value))
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    // The response is written straight to the output as a redirect, which is why
                    // the action itself returns no view.
                    WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadDocumentDocumentId.Value, false, false));
                }
            }
            return new EmptyResult();
        }
    }
}
