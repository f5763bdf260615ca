/*
 * Attaches a newly uploaded document to the reply envelope's current document slot and reports the
 * outcome. The upload popup model can be one of three uploader types, and only the first document
 * it carries is used. That document is checked against the envelope for duplicates and then placed
 * in the DocumentForUpload slot, either filling an empty slot or replacing the one already there.
 * The change is sent to the tendering service; on success the local version, question states and
 * validation are refreshed, and control returns to the parent action with a success or error
 * message. A duplicate document or a signing error stops the flow with a warning and an empty
 * result.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.BI.MvcLib.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {


        /// <summary>
        /// Returns CallParentAction when the service was called or no document was found, and an
        /// EmptyResult when a duplicate or a signing error stops the flow.
        /// </summary>
        protected override ActionResult OnUploadNewDocumentInternal()
        {
            var modelDocumentUpload = GetModelInstance<MVCInstanceModelBase>(OnUploadNewDocumentPopupModelKey);
            bool hasErrorSigningDocument = false;
            // This success text is replaced by the signer's message in the first branch and is
            // only shown at the end, which is reached only on a signing error.
            string message = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;
            List<DocumentModelValueNode> documentList = null;
            // Only this branch can set hasErrorSigningDocument, through the out parameter below.
            if(modelDocumentUpload is DocumentUploaderModel)
            {
                var model = (DocumentUploaderModel)modelDocumentUpload;

                message = DocHelper.GetDocumentSignAndUploadMessage(model, out hasErrorSigningDocument);

                documentList = model.DocumentList.Value.ToList();
            }
            else if (modelDocumentUpload is DocumentAlternateUploadModel)
            {
                var model = (DocumentAlternateUploadModel)modelDocumentUpload;
                documentList = new List<DocumentModelValueNode>();

                documentList = model.Documents.Value.ToList();
            }
            else if (modelDocumentUpload is DocumentOldAlternateUploadModel)
            {
                var model = (DocumentOldAlternateUploadModel)modelDocumentUpload;
                documentList = new List<DocumentModelValueNode>();

                // The older alternate model holds a single document, so the list ends up with
                // exactly one entry.
                documentList.Add(model.Document);
            }

            MessageType msgType = MessageType.Success;
            string msg = null;
            // Maps each document id to its save-to-company-documents flag; this method adds just
            // one entry.
            Dictionary<long, bool> documentIds = new Dictionary<long, bool>();

            if (!hasErrorSigningDocument)
            {

                // Any documents after the first in the list are ignored.
                var firstDocument = documentList.FirstOrDefault();
                long? docPlaceToRemove = null;
                if (firstDocument != null)
                {
                    // A missing SaveToCompanyDocs flag counts as true.
                    bool saveToGC = firstDocument.Value.SaveToCompanyDocs?.Value ?? true;

                    documentIds.Add(firstDocument.Value.Id.Value.Value, saveToGC);

                    // não deixa gravar documentos com o mesmo nome da mesma dispensa
                    if (Model.CurrentEnvelope.Value.ContainsDocument(firstDocument.Value.Id.Value.Value))
                    {
                        // Returns before any slot, counter or service change, so the model is left
                        // untouched.
                        Messages.Add(new MVCViewMessage { MessageType = MessageType.Warning, Text = TenderingMessages.ReplyEnvelopeDocumentAlreadyExists.Value });
                        return new EmptyResult();
                    }

                    var documentForUpload = Model.DocumentForUpload.Value;
                    // Captured before OriginalDocumentId is overwritten below, so the failure
                    // branch can still tell whether the counters were moved.
                    bool fillsMissingSlot = !documentForUpload.OriginalDocumentId.Value.HasValue;
                    if (!documentForUpload.OriginalDocumentId.Value.HasValue)
                    {
                        // An empty slot is being filled, for example submitted 3 and missing 2
                        // become 4 and 1.
                        Model.SubmitedDocuments.Value += 1;
                        Model.MissingDocuments.Value -= 1;
                        documentForUpload.OriginalDocumentId.Value = firstDocument.Value.Id.Value;
                        documentForUpload.OriginalDocumentAux.Value = DocumentModel.GetById(firstDocument.Value.Id.Value.Value);
                        documentForUpload.IsEncrypted.Value = false;
                        documentForUpload.IsConfidential.Value = false;
                        documentForUpload.IsConfidentialityAccepted.Value = false;
                    }
                    else
                    {
                        documentForUpload.OriginalDocumentId.Value = firstDocument.Value.Id.Value;
                        documentForUpload.OriginalDocumentAux.Value = DocumentModel.GetById(firstDocument.Value.Id.Value.Value);
                        // Replacing a document drops the ciphered file reference of the previous
                        // one, and all three confidentiality flags are reset as in the empty-slot
                        // case.
                        documentForUpload.CipheredFileId.Value = null;
                        documentForUpload.IsEncrypted.Value = false;
                        documentForUpload.IsConfidential.Value = false;
                        documentForUpload.IsConfidentialityAccepted.Value = false;
                        // The slot's current place reference is sent to the service as
                        // DocPlaceToRemove; when it is absent, null is sent.
                        if (documentForUpload.PlaceReferenceId.HasValue && documentForUpload.PlaceReferenceId.Value.HasValue)
                        {
                            docPlaceToRemove = documentForUpload.PlaceReferenceId.Value.Value;
                        }
                    }

                    // True only when the main document type is set and equals Contract; it is set
                    // before the slot is transformed into ItemDoc, so the request carries it.
                    Model.DocumentForUpload.Value.AddedOnContractModification.Value = Model.MainDocumentType.HasValue && Model.MainDocumentType.Value.HasValue && Model.MainDocumentType.Value.Value.Equals(PlaceDocTypeDataContract.Contract);

                    ReplyEnvelopeNewDocumentUploadedResponseMessage response;
                    // The using block disposes the client once the single call returns.
                    using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        var request = new ReplyEnvelopeNewDocumentUploadedRequestMessage(CurrentUserContext);
                        request.EnvelopeId = Model.CurrentEnvelope.Value.Id.Value.Value;
                        request.ItemDoc = TenderingModelsAdapter.Transform(Model.DocumentForUpload.Value);
                        request.DocumentGroupUId = Model.DocumentGroupUniqueIdentifier.Value;
                        request.DocumentIds = documentIds;
                        request.CustomOwnerCodes = Model.CustomOwnerCodes.Value;
                        request.CustomOwnerTypes = Model.CustomOwnerTypes.Value;
                        request.DocPlaceToRemove = docPlaceToRemove;
                        // MainDocumentType is sent only when it holds a value, as with the flag set
                        // just above.
                        if (Model.MainDocumentType.HasValue && Model.MainDocumentType.Value.HasValue)
                            request.MainDocumentType = Model.MainDocumentType.Value.Value;
                        request.MainDocumentUniqueIdentifier = Model.MainDocumentUniqueIdentifier;
                        response = serviceClient.ReplyEnvelopeNewDocumentUploaded(request);
                    }

                    // A response that is not a success is reported as an error, and the counter
                    // changes made above are rolled back, leaving a filled slot empty again.
                    if (response.Success)
                    {
                        // The slot's version grows by one for each successful upload into it.
                        Model.DocumentForUpload.Value.VersionNumber.Value += 1;
                        // The question states are replaced with a new tree holding one child built
                        // from the response, discarding the earlier states.
                        Model.QuestionStates.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DataSheetAnswerViewModelReturnModelValueNode>();
                        Model.QuestionStates.Value.AddChildNode(new DataSheetAnswerViewModelReturnModelValueNode(DataSheetModelsAdapter.Transform(null, response.QuestionStates)));

                        UpdateDocumentsToSign();

                        // With a sales contract parent key present, msg stays null and the parent
                        // action gets no success text.
                        if (!Model.SalesContractParentModelKey.HasValue)
                            msg = BuildEntitiesSuccessMessages("Marketplace.Tendering.ProcedureReply", "Reply");
                        Model.CurrentEnvelope.Value.RefreshValidationMessages();

                        // The community save runs only when a sales contract identifier is
                        // present.
                        if (!string.IsNullOrEmpty(Model.SalesContractUniqueIdentifier.Value))
                        {
                            this.SaveReplyEnvelopeCommunity(false);
                        }

                        Refresh(true);
                    }
                    else
                    {
                        if (fillsMissingSlot)
                        {
                            Model.SubmitedDocuments.Value -= 1;
                            Model.MissingDocuments.Value += 1;
                            documentForUpload.OriginalDocumentId.Value = null;
                        }
                        msgType = MessageType.Error;
                        msg = TenderingMessages.ReplyEnvelopeOnDocumentsUploadedError.Value;
                    }
                }
                else
                {
                    // No document was found in the upload model, so nothing is sent and an error
                    // is returned to the parent.
                    msgType = MessageType.Error;
                    msg = TenderingMessages.ReplyEnvelopeOnDocumentsUploadedError.Value;
                }
                
                return CallParentAction(msgType, msg);
            }

            // Reached only when signing failed; the warning shows the signer's message and the
            // slot and counters stay unchanged.
            Messages.Add(new MVCViewMessage { MessageType = MessageType.Warning, Text = message});
                
            return new EmptyResult();
        }
    }
}
