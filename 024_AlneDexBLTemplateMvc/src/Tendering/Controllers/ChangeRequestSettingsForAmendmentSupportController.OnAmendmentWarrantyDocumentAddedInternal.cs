/*
 * Handles the step after a user picks company documents in a popup to attach as warranty documents
 * on an amendment. It reads the popup model and matches each selected id to a company document.
 * Documents already in the model's amendment warranty list, compared by original document id, are
 * skipped. The rest become service data contracts and go to the tendering service in one
 * AddWarrantyDocuments call. On success the returned documents are appended to the model and their
 * classification descriptions updated, and a warning reports any skipped duplicates before the
 * grid is refreshed.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using System.Linq;
    using System.Web.Mvc;

    /// <summary>
    /// Provides Tendering Procedure Editing
    /// Page (Amendment sub tab) warranty documents specific logic.
    /// </summary>
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Invoke after AmendmentWarrantyDocument is added
        /// </summary>
        /// <returns>Action Result</returns>
        protected override ActionResult OnAmendmentWarrantyDocumentAddedInternal()
        {
            // The popup model is read by a fixed key. With no model or no selection, nothing is
            // sent and an empty result returns without refreshing the grid.
            var popupModel = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectCompanyDocsModel>(OnAmendmentWarrantyDocumentAddedPopupModelKey);
            if (popupModel == null || popupModel.SelectedDocs.HasValue == false)
            {
                return new EmptyResult();
            }

            var documentsToAdd = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract>();
            // Set when any selected document is already attached, so one warning is shown after
            // the loop instead of one per duplicate.
            bool fileAlreadyInCollection = false;

            if (popupModel.SelectedDocs.Value.ChildNodesCount > 0)
            {
                foreach (var node in popupModel.SelectedDocs.Value.ChildNodes)
                {
                    // Selection nodes hold only a document id, so the full company document (file
                    // id, name, description, classification) is looked up by that id. Ids with no
                    // matching company document are skipped without a message.
                    var documentToAdd = popupModel.CompanyDocuments.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == node.Value);

                    if (documentToAdd != null)
                    {
                        var filesCollection = this.Model.AmendmentWarrantyDocuments.Value;
                        // Duplicates are detected by comparing the company document id with
                        // OriginalDocumentId on the existing warranty documents, not by file id.
                        if (filesCollection.SingleOrDefault(obj => obj.Value.OriginalDocumentId.Value == documentToAdd.Value.Id.Value) == null)
                        {
                            var warrantyDoc = new AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModel();
                            warrantyDoc.DocumentFileId.Value = documentToAdd.Value.FileId.Value;
                            warrantyDoc.OriginalDocumentId.Value = documentToAdd.Value.Id.Value;
                            warrantyDoc.DocumentName.Value = documentToAdd.Value.Name.Value;
                            warrantyDoc.DocumentDescription.Value = documentToAdd.Value.Description.Value;
                            warrantyDoc.DocClassificationUI.Value = documentToAdd.Value.DocClassificationUI.Value;
                            // Marks the new warranty document as coming from the request.
                            warrantyDoc.IsFromRequest.Value = true;
                            documentsToAdd.Add(AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(warrantyDoc));
                        }
                        else
                        {
                            fileAlreadyInCollection = true;
                        }
                    }
                }
            }

            // The service is called only when at least one new document remains; for example,
            // selecting three documents where one is already attached sends two.
            if (documentsToAdd.Count() > 0)
            {
                bool success = false;
                var documentAddedCollection = new AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNodeCollectionValueNode();
                if (documentsToAdd.Count > 0)
                {
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        var request = new AddWarrantyDocumentsRequestMessage(this.CurrentUserContext);
                        // The amendment flag follows the current perspective, while both the
                        // procedure request and amendment identifiers are always sent.
                        request.IsRequestAmendment = Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest;
                        request.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
                        request.RequestAmendmentUniqueIdentifier = Model.AmendmentUniqueIdentifier.Value;
                        request.WarrantyDocumentsToAdd = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract>(documentsToAdd);
                        var response = client.AddWarrantyDocuments(request);
                        // The model is updated from the documents the service returns, not from
                        // the locally built list.
                        documentAddedCollection.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.AddedWarrantyDocuments);
                        success = response.Success;
                    }
                }
                else
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnCompanyDocsAddedDocValidation.Value);
                    return new EmptyResult();
                }

                // If the service reports failure, the model is left unchanged and no message is
                // added here, but the grid is still refreshed below.
                if (success)
                {
                    var addedDocuments = new System.Collections.Generic.List<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();

                    foreach (var doc in documentAddedCollection.Value)
                    {
                        this.Model.AmendmentWarrantyDocuments.Value.AddChildNode(doc);
                        addedDocuments.Add(doc);
                    }

                    // Only the newly appended nodes are passed, after they are already in the
                    // model's collection.
                    UpdateDocClassifDescriptions(addedDocuments);

                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnCompanyDocsSuccessfully.Value);
                }
            }

            // This warning does not depend on the service result, so it can appear next to the
            // success message when the selection mixes new and already attached documents.
            if (popupModel.SelectedDocs.Value.ChildNodesCount > 0)
            {
                if (fileAlreadyInCollection)
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnCompanyDocsAllReadyAddedDocValidation.Value);
            }

            // Every path that gets past the early exit returns the refreshed amendment warranty
            // documents grid.
            return RefreshAmendmentWarrantyDocumentsGrid();
        }
    }
}
