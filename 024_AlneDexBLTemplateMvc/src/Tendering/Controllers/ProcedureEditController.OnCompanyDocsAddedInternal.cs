/*
 * Handles the returns from three document popups on the procedure edit screen, each updating the
 * current buyer dossier held in Model. Company-document selection and file upload both build an
 * AddDocumentsToBuyerDossier request, send it through a TenderingServiceClient and append the
 * documents it returns to Model.DocumentsList before calling RefreshInternalDocuments. Signing
 * instead reloads the signed documents by id from the documents service and swaps them into the
 * matching DocumentsList entries, then re-renders the document grid directly. Each service client
 * lives in a using block, so it is disposed once its call completes.
 */
using System.Linq;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller for the generated view ProcedureEdit. 
    /// </summary>
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Sends only the selected company documents that the dossier does not already reference,
        /// and ensures the dossier's id list exists before any lookup reads it.
        /// </summary>
        protected override ActionResult OnCompanyDocsAddedInternal()
        {
            SelectCompanyDocsModel model = GetModelInstance<SelectCompanyDocsModel>(OnCompanyDocsAddedPopupModelKey);

            // Ensures InternalDocs are not null

            if (!Model.CurrentDossier.Value.InternalDocsIds.HasValue)
            {
                Model.CurrentDossier.Value.InternalDocsIds.Value = new NodeBase<Int64ValueNode>();
            }

            // With no popup model or no selection, no service call is made and only the refresh
            // runs.
            if (model != null && model.SelectedDocs.HasValue)
            {
                var addedDocuments = new NodeBase<DocumentModelValueNode> ();

                if (model.SelectedDocs.Value.ChildNodesCount > 0)
                {
                    foreach (Int64ValueNode node in model.SelectedDocs.Value.ChildNodes)
                    {
                        // Resolves each selected id to its company document; ids with no matching
                        // document are skipped.
                        DocumentModelValueNode doc = model.CompanyDocuments.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == node.Value);

                        if (doc != null)
                        {
                            // Duplicates are detected against the dossier's internal document ids;
                            // for example, with ids 5 and 7 selected and 7 already listed, only
                            // document 5 is sent.
                            Int64ValueNode nodeDocInBuyerDossier = Model.CurrentDossier.Value.InternalDocsIds.Value.ChildNodes.FirstOrDefault(o => o.Value.Value == doc.Value.Id.Value.Value);

                            // exists on the list, don't need to be added
                            if (nodeDocInBuyerDossier == null)
                            {
                                // The flag is set on the popup model's own node, which is the same
                                // node then placed in the outgoing list.
                                doc.Value.SaveToCompanyDocs.Value = true;

                                addedDocuments.AddChildNode(doc);
                            }
                        }
                    }
                }

                // The service is called only when at least one new document remains after
                // filtering.
                if (addedDocuments.Count() > 0)
                {
                    // Calls web service to add the selected documents
                    using (var tenderingService = new TenderingServiceClient())
                    {
                        AddDocumentsToBuyerDossierRequestMessage message = new AddDocumentsToBuyerDossierRequestMessage(this.CurrentUserContext);
                        message.DocumentsToAdd = DocumentsModelsAdapter.Transform(addedDocuments);
                        message.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;

                        AddDocumentsToBuyerDossierResponseMessage response = tenderingService.AddDocumentsToBuyerDossier(message);

                        // Returned documents are appended, not merged, so the list grows by
                        // whatever the service reports as added.
                        if (response.AddedDocuments != null)
                        {
                            NodeBase<DocumentModelValueNode> updatedDocments = DocumentsModelsAdapter.Transform(null, response.AddedDocuments);

                            // DocumentsList may not have been populated yet, so it is created
                            // before the first append.
                            if (!Model.DocumentsList.HasValue)
                            {
                                Model.DocumentsList.Value = new NodeBase<DocumentModelValueNode>();
                            }

                            foreach (DocumentModelValueNode doc in updatedDocments)
                            {
                                Model.DocumentsList.Value.AddChildNode(doc);
                            }
                        }
                    }
                }
            }

            return RefreshInternalDocuments();
        }

        /// <summary>
        /// Adds uploaded documents to the dossier; the popup model may be either upload model type,
        /// and the message shown depends on which one arrived.
        /// </summary>
        protected override ActionResult OnDocumentsUploadedInternal()
        {
            DocumentUploaderModel uploadModel = null;
            DocumentAlternateUploadModel alternateUploadModel = null;

            MVCInstanceModelBase clientModel = GetModelInstance<MVCInstanceModelBase>(OnDocumentsUploadedPopupModelKey);

            bool hasMessage = false;
            // Default success text, kept when the popup returned a model other than
            // DocumentUploaderModel.
            string message = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;

            if (clientModel is DocumentUploaderModel)
            {
                uploadModel = (DocumentUploaderModel)clientModel;
                // Replaces the text and sets hasMessage from the uploader model; hasMessage is the
                // only thing that turns the final message into a warning.
                message = DocHelper.GetDocumentSignAndUploadMessage(uploadModel, out hasMessage);
            }

            if (clientModel is DocumentAlternateUploadModel)
            {
                alternateUploadModel = (DocumentAlternateUploadModel)clientModel;
            }

            // Ensures that the document list is not null

            if (!Model.DocumentsList.HasValue)
            {
                Model.DocumentsList.Value = new NodeBase<DocumentModelValueNode>();
            }

            using (var tenderingService = new TenderingServiceClient())
            {
                AddDocumentsToBuyerDossierRequestMessage message2 = new AddDocumentsToBuyerDossierRequestMessage(this.CurrentUserContext);

                // The uploader model's DocumentList takes priority; otherwise the alternate
                // model's Documents are sent.
                if (uploadModel != null)
                {
                    message2.DocumentsToAdd = DocumentsModelsAdapter.Transform(uploadModel.DocumentList.Value);
                }
                else
                {
                    message2.DocumentsToAdd = DocumentsModelsAdapter.Transform(alternateUploadModel.Documents.Value);
                }

                message2.BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;

                AddDocumentsToBuyerDossierResponseMessage response = tenderingService.AddDocumentsToBuyerDossier(message2);

                // As with company documents, whatever the service returns is appended to
                // DocumentsList.
                if (response.AddedDocuments != null)
                {
                    NodeBase<DocumentModelValueNode> updatedDocments = DocumentsModelsAdapter.Transform(null, response.AddedDocuments);

                    foreach (DocumentModelValueNode doc in updatedDocments)
                    {
                        Model.DocumentsList.Value.AddChildNode(doc);
                    }
                }
            }

            // An alternate upload never sets hasMessage, so it always ends with the default
            // success text.
            if (hasMessage)
            {
                //Show the warning sign message box
                Messages.Add(new MVCViewMessage() { MessageType = MessageType.Warning, Text = message });
            }
            else
            {
                Messages.Add(new MVCViewMessage() { MessageType = MessageType.Success, Text = message });
            }

            return RefreshInternalDocuments();
        }

        /// <summary>
        /// Refreshes signed documents in place by reloading them from the documents service, then
        /// re-renders the external documents grid.
        /// </summary>
        protected override ActionResult OnDocumentsSignedInternal()
        {
            DocumentUploaderModel uploadModel = GetModelInstance<DocumentUploaderModel>(OnDocumentsSignedPopupModelKey);

            var documentListIds = new CustomList<long>();

            // When the model has no document list, no service call is made, but the success
            // message and grid refresh still run.
            if (uploadModel.DocumentList != null)
            {
                foreach (DocumentModelValueNode doc in uploadModel.DocumentList.Value)
                {
                    // Ids are collected so all documents are fetched in one GetDocumentsById call.
                    documentListIds.Add(doc.Value.Id.Value.Value);
                }

                // Updates signed documents
                using (DocumentsServiceClient client = new DocumentsServiceClient())
                {
                    GetDocumentsByIdRequestMessage getMessage = new GetDocumentsByIdRequestMessage(this.CurrentUserContext);
                    getMessage.IdList = new EntityIdListDataRecord(documentListIds);

                    GetDocumentsByIdResponseMessage getResponse = client.GetDocumentsById(getMessage);

                    foreach (DocumentDataContract docDataContract in getResponse.QueryResult.Items)
                    {
                        DocumentModel document = DocumentsModelsAdapter.Transform(null, docDataContract);

                        // Linear scan for the list entry with the same id; entries without an id
                        // are skipped and the first match has its whole Value replaced by the
                        // reloaded document.
                        foreach (DocumentModelValueNode node in Model.DocumentsList.Value.ChildNodes)
                        {
                            if (node.Value.Id.HasValue)
                            {
                                if (node.Value.Id.Value.Value == document.Id.Value.Value)
                                {
                                    node.Value = document;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Added unconditionally, once the reload step has finished or been skipped.
            AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.BuyerDossierEditDocumentsSignedSuccess.Value);

            // Refresh External Documents grid
            InitializeGridDocumentListElement();

            // The grid is rendered into the writer from CreateHtmlTextWriter rather than through a
            // view, which is why the action returns EmptyResult.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdGridDocumentList.Render(writer);
            }

            return new EmptyResult();
        }
    }
}
