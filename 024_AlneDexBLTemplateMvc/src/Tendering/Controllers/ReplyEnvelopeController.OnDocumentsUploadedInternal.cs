/*
 * Handles the return from the document upload popup for a reply envelope: it takes the document
 * chosen in the popup, puts it into the envelope's pending upload slot, sends it to the tendering
 * service and then updates the page model from the reply. The popup model only supplies the
 * selection and the change flag. The shared controller Model (DocumentForUpload, CurrentEnvelope,
 * the counters and the question states) is read before the service call and written after it. A
 * successful or failed selection ends in CallParentAction, while a missing selection or a
 * duplicate document ends in an empty result.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.DataSheetManager.Common;
using AlneDex.DataSheetManager.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Marketplace.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.DataSheet;
using System;
using AlneDex.Services.Marketplace.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Messages;
using System.Linq;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : Generated.ReplyEnvelopeControllerGenerated
    {
        /// <summary>
        /// Returns EmptyResult when nothing was selected or the document is already in the
        /// envelope. Any other case goes to CallParentAction with either a success or an error
        /// message.
        /// </summary>
        protected override ActionResult OnDocumentsUploadedInternal()
        {
            // The popup's model is looked up by OnDocumentsUploadedPopupModelKey and used without
            // a null check.
            var modelParent = this.GetModelInstance<DocumentGroupEditModel>(OnDocumentsUploadedPopupModelKey);

            var messageType = MessageType.Success;

            // Stays null unless a branch below sets it, so the parent action can receive a Success
            // type with no text, as when SalesContractParentModelKey is present.
            string successMessage = null;

            if (modelParent.SelectedDocumentDetails.HasValue)
            {
                if (modelParent.IsChangeDocument.HasValue)
                {

                    // IsChangeDocument is nested, so only an explicit inner true writes the
                    // removal log, and this happens before the slot is overwritten.
                    if (modelParent.IsChangeDocument.Value.Value)
                    {
                        this.CreateRemoveDocumentLog(this.Model.DocumentForUpload);
                    }
                }

                // Only the first selected document is used, and any further selections are
                // ignored.
                DocumentGroupDocumentModelValueNode docModelNode = modelParent.SelectedDocumentDetails.Value.FirstOrDefault();

                // Stays null for a first upload, so the service is then only asked to create a
                // place.
                long? docPlaceToRemove = null;
                if (docModelNode != null)
                {
                    // True only when IsAdHocDocument is explicitly false. An unset value counts as
                    // not internal, so the description is copied from the selection.
                    bool isFromInternalDocLibrary = false;
                    if (this.Model.DocumentForUpload.Value.IsAdHocDocument.Value.HasValue)
                    {
                        isFromInternalDocLibrary = !this.Model.DocumentForUpload.Value.IsAdHocDocument.Value.Value;
                    }

                    var reModel = this.Model.CurrentEnvelope.Value;

                    // The duplicate check runs before any model field is touched, so the counters
                    // and the slot stay unchanged when it returns early.
                    if (reModel.ContainsDocument(docModelNode.Value.DocumentId.Value.Value))
                    {
                        Messages.Add(new MVCViewMessage
                        {
                            MessageType = MessageType.Warning,
                            Text = BusinessLineSentences.TenderingMessages.ReplyEnvelopeSelectDocumentAlreadyExists.Value
                        });
                        return new EmptyResult();
                    }

                    // An empty OriginalDocumentId means the slot had no document yet, so one
                    // missing document becomes submitted, for example submitted 2 and missing 3
                    // become 3 and 2. The else branch replaces a document and leaves both counters
                    // as they are.
                    if (this.Model.DocumentForUpload.Value.OriginalDocumentId.Value.HasValue == false)
                    {
                        this.Model.SubmitedDocuments.Value = this.Model.SubmitedDocuments.Value + 1;
                        this.Model.MissingDocuments.Value = this.Model.MissingDocuments.Value - 1;
                        this.Model.DocumentForUpload.Value.OriginalDocumentId.Value = docModelNode.Value.DocumentId.Value;

                        // Loads the full document model for the selected id so that the slot
                        // carries the document's details along with the id.
                        this.Model.DocumentForUpload.Value.OriginalDocumentAux.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel.GetById(docModelNode.Value.DocumentId.Value.Value);
                        this.Model.DocumentForUpload.Value.IsEncrypted.Value = false;//assumit ca nu e cifrat daca pleaca din alta parte
                        this.Model.DocumentForUpload.Value.IsConfidential.Value = false;//assumed false as it was set in document library
                        this.Model.DocumentForUpload.Value.IsConfidentialityAccepted.Value = false;
                        if (isFromInternalDocLibrary == false)
                        {
                            this.Model.DocumentForUpload.Value.Description.Value = docModelNode.Value != null && docModelNode.Value.Description.HasValue ? docModelNode.Value.Description.Value : string.Empty;
                        }

                    }
                    else
                    {
                        // Replacing an existing document repeats the first upload assignments but
                        // also clears CipheredFileId.
                        this.Model.DocumentForUpload.Value.OriginalDocumentId.Value = docModelNode.Value.DocumentId.Value;
                        this.Model.DocumentForUpload.Value.OriginalDocumentAux.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel.GetById(docModelNode.Value.DocumentId.Value.Value);
                        this.Model.DocumentForUpload.Value.CipheredFileId.Value = null; //Fix restricted view form encrypted files uploaded
                        this.Model.DocumentForUpload.Value.IsEncrypted.Value = false;//assumit ca nu e cifrat daca pleaca din alta parte
                        this.Model.DocumentForUpload.Value.IsConfidential.Value = false;//assumed false as it was set in document library
                        this.Model.DocumentForUpload.Value.IsConfidentialityAccepted.Value = false;
                        if (isFromInternalDocLibrary == false)
                        {
                            this.Model.DocumentForUpload.Value.Description.Value = docModelNode.Value != null && docModelNode.Value.Description.HasValue ? docModelNode.Value.Description.Value : string.Empty;
                        }
                        // The slot's current place is passed as DocPlaceToRemove only when both
                        // the node and its value are set.
                        if (this.Model.DocumentForUpload.Value.PlaceReferenceId.HasValue)
                        {
                            if (this.Model.DocumentForUpload.Value.PlaceReferenceId.Value != null)
                            {
                                docPlaceToRemove = this.Model.DocumentForUpload.Value.PlaceReferenceId.Value;
                            }
                        }
                        //if  update or change doc then always true
                    }

                    // A change always marks the document as added on contract modification.
                    // Otherwise it is marked only when MainDocumentType equals AddDocType.
                    if (modelParent.IsChangeDocument.HasValue && modelParent.IsChangeDocument.Value == true)
                    {
                        this.Model.DocumentForUpload.Value.AddedOnContractModification.Value = true;
                    }
                    else
                    {
                        this.Model.DocumentForUpload.Value.AddedOnContractModification.Value = this.Model.MainDocumentType.HasValue && this.Model.MainDocumentType.Value != null && this.Model.MainDocumentType.Value.Value.Equals(PlaceDocTypeDataContract.AddDocType) ? true : false;
                    }

                    ReplyEnvelopeDocumentUploadedResponseMessage response;
                    // The client is disposed by the using block, while the response is kept for
                    // the updates that follow it.
                    using (var tenderingClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        // The envelope Id, DetailId and MainDocumentType are read through
                        // .Value.Value, so each of them must already be set. PlaceReference1 takes
                        // the description that was assigned above.
                        var requestMessage = new ReplyEnvelopeDocumentUploadedRequestMessage(this.CurrentUserContext)
                        {
                            EnvelopeId = this.Model.CurrentEnvelope.Value.Id.Value.Value,
                            ItemDoc = TenderingModelsAdapter.Transform(this.Model.DocumentForUpload.Value),
                            DocGroupDetailId = docModelNode.Value.DetailId.Value.Value,
                            NewDocPlace = new DocumentGroupPlaceDataContract
                            {
                                MainDocumentType = this.Model.MainDocumentType.Value.Value,
                                DocumentUniqueIdentifier = this.Model.MainDocumentUniqueIdentifier.Value,
                                PlaceType = DocumentPlaceTypeDataContract.Document,
                                PlaceReference1 = this.Model.DocumentForUpload.Value.Description.Value
                            },
                            DocPlaceToRemove = docPlaceToRemove,
                            OwnersToAdd = (string)this.Model.CustomOwnerCodes,
                            OwnerTypesToAdd = (string)this.Model.CustomOwnerTypes
                        };

                        response = tenderingClient.ReplyEnvelopeDocumentUploaded(requestMessage);
                    }

                    // Storing the created place id lets a later replacement of this document send
                    // it as DocPlaceToRemove.
                    this.Model.DocumentForUpload.Value.PlaceReferenceId.Value = response.CreatedPlaceId;
                    // Every successful upload or replacement raises the version by one, for
                    // example from 1 to 2.
                    this.Model.DocumentForUpload.Value.VersionNumber.Value = this.Model.DocumentForUpload.Value.VersionNumber.Value + 1;
                    // The question states are replaced, not merged, by a single node built from
                    // the service response.
                    this.Model.QuestionStates.Value = new NodeBase<DataSheetAnswerViewModelReturnModelValueNode>();
                    this.Model.QuestionStates.Value.AddChildNode(new DataSheetAnswerViewModelReturnModelValueNode(DataSheetModelsAdapter.Transform(null, response.QuestionStates)));

                    // Runs after the slot and the question states are updated, so it works on the
                    // new document.
                    this.UpdateDocumentsToSign();
                    // Under a sales contract parent the success text stays null.
                    if (!this.Model.SalesContractParentModelKey.HasValue)
                    {
                        successMessage = this.BuildEntitiesSuccessMessages("Marketplace.Tendering.ProcedureReply", "Reply", 1);
                    }

                    // The envelope's validation messages are rebuilt after the document and the
                    // counters have changed.
                    this.Model.CurrentEnvelope.Value.RefreshValidationMessages();

                    // Community data is saved only when a sales contract identifier is present.
                    if (!string.IsNullOrEmpty((string)this.Model.SalesContractUniqueIdentifier))
                    {
                        SaveReplyEnvelopeCommunity(false);
                    }

                    Refresh(true);
                }
                else
                {
                    // Details were selected but none of them yielded a document, so the parent
                    // receives an error instead of a success.
                    messageType = MessageType.Error;
                    successMessage = BusinessLineSentences.TenderingMessages.ReplyEnvelopeOnDocumentsUploadedError.Value;
                }

                // Both the success path and the error path end here, with the message type and
                // text worked out above.
                return CallParentAction(messageType, successMessage);
            }

            return new EmptyResult();
        }
    }
}
