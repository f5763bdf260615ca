/*
 * Attaches company documents that the user picked in a popup to the procedure's warranty
 * documents. Each selected id is matched to a company document, and documents already attached
 * under the same original id are skipped. The rest are sent in one batch to the tendering service.
 * The service's updated financial settings replace the local ones, and on success the returned
 * documents are appended to the model. The method then returns a refreshed warranty documents
 * grid, or an empty result when the popup produced no model or selection.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult OnWarrantyDocumentAddedInternal()
        {
            // Returns null when no popup model is stored under the key, which leads to the empty
            // result at the end.
            var popupModel = GetModelInstance<SelectCompanyDocsModel>(OnWarrantyDocumentAddedPopupModelKey);
            if (popupModel != null && popupModel.SelectedDocs.HasValue)
            {
                CustomList<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract> warrantyDocumentsToAdd = new CustomList<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract>();
                bool isAmmendmentProcedure = false;
                // With an empty selection nothing is sent and no message is shown, but the grid is
                // still refreshed.
                if (popupModel.SelectedDocs.Value.ChildNodesCount > 0)
                {
                    foreach (Int64ValueNode node in popupModel.SelectedDocs.Value.ChildNodes)
                    {
                        // Each selected node carries a document id; ids with no matching company
                        // document are dropped without any message.
                        var documentToAdd = popupModel.CompanyDocuments.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == node.Value);
                        if (documentToAdd != null)
                        {
                            // Duplicates are detected by original document id. For example,
                            // selecting ids 5 and 7 while 5 is already attached sends only 7 and
                            // sets the flag that later raises the warning. SingleOrDefault throws
                            // if two existing entries share one original id.
                            if (Model.WarrantyDocuments.Value.SingleOrDefault(obj => obj.Value.OriginalDocumentId.Value == documentToAdd.Value.Id.Value) == null)
                            {
                                WarrantyDocumentModel newWarrantyDocument = new WarrantyDocumentModel();
                                newWarrantyDocument.DocumentFileId.Value = documentToAdd.Value.FileId.Value;
                                newWarrantyDocument.OriginalDocumentId.Value = documentToAdd.Value.Id.Value;
                                newWarrantyDocument.DocumentName.Value = documentToAdd.Value.Name.Value;
                                newWarrantyDocument.DocumentDescription.Value = documentToAdd.Value.Description.Value;
                                newWarrantyDocument.DocClassificationUI.Value = documentToAdd.Value.DocClassificationUI.Value;
                                // Marks the copy as coming from the request, as opposed to being a
                                // stored company document.
                                newWarrantyDocument.IsFromRequest.Value = true;
                                // Only the converted data contract is kept; the view-model
                                // instance itself is not added to the model.
                                warrantyDocumentsToAdd.Add(newWarrantyDocument.Transform());
                            }
                            else
                            {
                                isAmmendmentProcedure = true;
                            }
                        }
                    }
                }
                if (warrantyDocumentsToAdd.Count() > 0)
                {
                    var success = false;
                    var addedDocs = new WarrantyDocumentModelValueNodeCollectionValueNode();
                    if (warrantyDocumentsToAdd.Count > 0)
                    {
                        using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                        {
                            AddWarrantyDocumentsRequestMessage request = new AddWarrantyDocumentsRequestMessage(CurrentUserContext);
                            // The amendment flag depends only on the current perspective, not on
                            // the duplicate flag computed above.
                            request.IsRequestAmendment = Model.CurrentPerspective == Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest;
                            request.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
                            request.RequestAmendmentUniqueIdentifier = Model.AmendmentUniqueIdentifier.Value;
                            request.WarrantyDocumentsToAdd = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.WarrantyDocumentDataContract>(warrantyDocumentsToAdd);
                            // Sends the current financial settings so the service can return them
                            // adjusted for the new documents.
                            request.FinancialSettings = Model.CurrentRequest.Value.FinancialSettings.Value.Transform();
                            var resp = serviceClient.AddWarrantyDocuments(request);
                            addedDocs.Value = TenderingModelsAdapter.Transform(default(NodeBase<WarrantyDocumentModelValueNode>), resp.AddedWarrantyDocuments);
                            // Local financial settings are overwritten from the response before
                            // Success is checked, so they change even when the call reports
                            // failure.
                            Model.CurrentRequest.Value.FinancialSettings.Value = Model.CurrentRequest.Value.FinancialSettings.Value.Transform(resp.UpdatedFinancialSettings);
                            success = resp.Success;     
                        }
                    }
                    else
                    {
                        AddMessageToPanel(MessageType.Warning, Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnCompanyDocsAddedDocValidation.Value);
                        return new EmptyResult();
                    }
                    if (success)
                    {
                        // Collects only the newly returned nodes, so the classification
                        // description update covers just these and not the documents already in
                        // the grid.
                        List<WarrantyDocumentModelValueNode> added = new List<WarrantyDocumentModelValueNode>();
                        foreach (var doc in addedDocs.Value)
                        {
                            Model.WarrantyDocuments.Value.AddChildNode(doc);
                            added.Add(doc);
                        }
                        UpdateDocClassifDescriptions(added);

                        AddMessageToPanel(MessageType.Information, Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnCompanyDocsSuccessfully.Value);
                    }
                }
                // This warning is independent of the service result, so the success message and
                // the duplicate warning can both appear.
                if (popupModel.SelectedDocs.Value.ChildNodesCount > 0)
                {
                    if (isAmmendmentProcedure)
                    {
                        AddMessageToPanel(MessageType.Warning, Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnCompanyDocsAllReadyAddedDocValidation.Value);
                    }
                }
                // The grid is refreshed whether or not anything was added.
                return RefreshWarrantyDocumentsGrid();
            }
            return new EmptyResult();
        }
    }
}
