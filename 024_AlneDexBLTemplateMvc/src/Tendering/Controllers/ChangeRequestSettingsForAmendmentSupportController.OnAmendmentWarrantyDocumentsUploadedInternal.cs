/*
 * Turns freshly uploaded documents into amendment warranty documents and removes selected warranty
 * documents, both through the tendering service. Each action builds a request from the current
 * user context, the perspective, the procedure request UID and the amendment identifier, and opens
 * a TenderingServiceClient for that one call. Model.AmendmentWarrantyDocuments changes only when
 * the service reports success. Both actions end by refreshing the amendment warranty grid. The one
 * exception is the upload guard, which returns an empty result when the request is no longer
 * Created and the perspective is not AmendmentRequest.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.SOA;
    using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Is called when the amendment warranty documents are uploaded.
        /// </summary>
        /// <returns>ActionResult declaration</returns>
        protected override ActionResult OnAmendmentWarrantyDocumentsUploadedInternal()
        {
            DocumentUploaderModel documentUploaderModel = null;
            DocumentAlternateUploadModel alternateUploadModel = null;

            // The popup model is stored under the upload popup key and can be either a
            // DocumentUploaderModel or a DocumentAlternateUploadModel, which the type checks below
            // tell apart.
            var documentModel = GetModelInstance<MVCInstanceModelBase>(OnAmendmentWarrantyDocumentsUploadedPopupModelKey);
            bool signed = false;
            var message = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;

            // Uploads are allowed while the request is still Created, or at any state in the
            // AmendmentRequest perspective; for example, a published request in the amendment
            // perspective passes this check.
            if (Model.CurrentRequest.Value.BaseState.Value != ProcedureRequestStateDataContract.Created && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                message = CommonLibrarySentences.DocumentsMessages.ErrorUploadDocAfterPublishRequest.Value;
                Messages.Add(new MVCViewMessage
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = message
                });
                // An EmptyResult skips the grid refresh, so only the queued error message reaches
                // the view.
                return new EmptyResult();
            }

            if (documentModel is DocumentUploaderModel)
            {
                documentUploaderModel = (DocumentUploaderModel)documentModel;
                // The default success text is replaced by the sign/upload message, and the out
                // flag decides further down whether that text is shown as an error.
                message = DocHelper.GetDocumentSignAndUploadMessage(documentUploaderModel, out signed);
            }

            if (documentModel is DocumentAlternateUploadModel)
            {
                alternateUploadModel = (DocumentAlternateUploadModel)documentModel;
            }

            var warrantyDocs = new CustomList<WarrantyDocumentDataContract>();
            var documents = new CustomList<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();

            // The uploader model's list is used whenever one was found; otherwise the documents
            // come from the alternate upload model.
            if (documentUploaderModel != null)
            {
                documents.AddRange(documentUploaderModel.DocumentList.Value);
            }
            else
            {
                documents.AddRange(alternateUploadModel.Documents.Value);
            }

            // Each uploaded node becomes one warranty data contract: both DocumentId and
            // OriginalDocumentId take the uploaded document's id, and IsFromRequest marks it as
            // coming from the request.
            foreach (DocumentModelValueNode docNode in documents)
            {
                var warrantyM = new WarrantyDocumentModel();
                warrantyM.DocumentId.Value = docNode.Value.Id.Value;
                warrantyM.OriginalDocumentId.Value = docNode.Value.Id.Value;
                warrantyM.DocumentFileId.Value = docNode.Value.FileId.Value;
                warrantyM.DocumentName.Value = docNode.Value.Name.Value;
                warrantyM.DocumentDescription.Value = docNode.Value.Description.Value;
                warrantyM.DocClassificationUI.Value = docNode.Value.DocClassificationUI.Value;
                warrantyM.IsFromRequest.Value = true;
                warrantyDocs.Add(warrantyM.Transform());
            }

            bool success = false;
            // The node is created outside the using block so the service result is still available
            // after the client is disposed.
            var warrantyDocumentModelNode = new WarrantyDocumentModelValueNodeCollectionValueNode();
            using (var instance = new TenderingServiceClient())
            {
                AddWarrantyDocumentsRequestMessage request = new AddWarrantyDocumentsRequestMessage(CurrentUserContext);
                request.WarrantyDocumentsToAdd = new CustomListDataContract<WarrantyDocumentDataContract>(warrantyDocs);
                // The same request is used for both perspectives, and this flag tells the service
                // whether it concerns an amendment or the procedure request itself.
                request.IsRequestAmendment = Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest;
                request.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
                request.RequestAmendmentUniqueIdentifier = Model.AmendmentUniqueIdentifier.Value;
                var addWarrantyDocumentsResponse = instance.AddWarrantyDocuments(request);

                // The grid is filled from the service's AddedWarrantyDocuments rather than from
                // the locally built contracts.
                warrantyDocumentModelNode.Value = TenderingModelsAdapter.Transform((NodeBase<WarrantyDocumentModelValueNode>)null, addWarrantyDocumentsResponse.AddedWarrantyDocuments);
                success = addWarrantyDocumentsResponse.Success;
            }

            // The new nodes are appended to the grid model and also collected separately, so
            // classification descriptions are updated only for the added rows.
            if (success)
            {
                var warranty = new List<WarrantyDocumentModelValueNode>();
                foreach (var document in warrantyDocumentModelNode.Value)
                {
                    Model.AmendmentWarrantyDocuments.Value.AddChildNode(document);
                    warranty.Add(document);
                }
                UpdateDocClassifDescriptions(warranty);
            }

            // A signed result takes precedence and is shown as an error even when the service
            // succeeded; the success message appears only when nothing was signed. If neither
            // applies, no message is added, but the grid is still refreshed.
            if (signed)
            {
                Messages.Add(new MVCViewMessage
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = message
                });
            }
            else if (success)
            {
                Messages.Add(new MVCViewMessage
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success,
                    Text = message
                });
            }

            return RefreshAmendmentWarrantyDocumentsGrid();
        }

        /// <summary>
        /// Called when the Remove action is performed on the AmendmentWarrantyDocuments.
        /// </summary>
        /// <returns>ActionResult declaration</returns>
        protected override ActionResult RemoveAmendmentWarrantyDocumentsInternal()
        {
            // At least one selected row is required; an empty or missing selection only adds the
            // selection validation error.
            if (Model.SelectedWarrantyDocs.HasValue && Model.SelectedWarrantyDocs.Value.ChildNodesCount > 0)
            {
                var ids = new CustomList<long>();
                foreach (var node in Model.SelectedWarrantyDocs.Value)
                {
                    // Each selection node's inner value holds a document id, which is cast to long
                    // for the service request.
                    ids.Add((long)node.Value.Value);
                }

                bool success = false;
                using (var instance = new TenderingServiceClient())
                {
                    var request = new RemoveWarrantyDocumentsRequestMessage(CurrentUserContext);
                    request.DocumentIds = new CustomListDataContract<long>(ids);
                    request.IsRequestAmendment = Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest;
                    request.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
                    request.RequestAmendmentUniqueIdentifier = Model.AmendmentUniqueIdentifier.Value;

                    var response = instance.RemoveWarrantyDocuments(request);
                    success = response.Success;

                    // The grid model is left untouched on failure.
                    if (success)
                    {
                        // The service reports removed ids and refreshed documents separately, so
                        // some selected documents may be updated instead of deleted.
                        if (response.WarrantyDocumentsToRemove != null)
                        {
                            foreach (var warrantyDocumentId in response.WarrantyDocumentsToRemove.Items)
                            {
                                // Single requires exactly one grid row with this id; a missing or
                                // duplicated id throws.
                                var node = Model.AmendmentWarrantyDocuments.Value.Single(x => x.Value.Id.Value == warrantyDocumentId);
                                Model.AmendmentWarrantyDocuments.Value.RemoveChildNode(node);
                            }
                        }

                        if (response.WarrantyDocumentsToRefresh != null)
                        {
                            var warrantyDocsToReturn = new List<WarrantyDocumentModelValueNode>();

                            foreach (var doc in response.WarrantyDocumentsToRefresh.Items)
                            {
                                // A refreshed document replaces the existing node's value in
                                // place, which keeps its position in the grid, and the node is
                                // collected for the description update.
                                var node = Model.AmendmentWarrantyDocuments.Value.Single(x => x.Value.Id.Value == doc.Id);
                                node.Value = TenderingModelsAdapter.Transform((WarrantyDocumentModel)null, doc);
                                warrantyDocsToReturn.Add(node);
                            }

                            UpdateDocClassifDescriptions(warrantyDocsToReturn);
                        }
                    }
                }

                // The selection is cleared whenever it was non-empty, whether or not the service
                // call succeeded.
                Model.SelectedWarrantyDocs.Value.ClearChildNodes();
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.DocumentsMessages.DocumentSelectionValidation.Value);
            }

            // Both the removal path and the validation-error path end with a grid refresh.
            return RefreshAmendmentWarrantyDocumentsGrid();
        }
    }
}
