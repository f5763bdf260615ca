/*
 * Attaches uploaded files to a procedure request as warranty documents, and removes the warranty
 * documents selected in the grid. The upload handler takes the popup model and refuses the upload
 * unless the request is a draft or an amendment is being edited. It turns each uploaded document
 * into a warranty document contract and sends them all in one call to the tendering service. The
 * returned rows are then appended to Model.WarrantyDocuments. The removal handler sends the
 * selected ids to the same service and applies its answer by dropping or replacing rows. Both
 * handlers read the shared Model state (perspective, request and amendment identifiers, warranty
 * document collection) and finish by refreshing the warranty documents grid.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using System.Web;
using global::System.Web.Mvc;
using global::System.Configuration;
using global::System.Xml;
using global::System.IO;
using global::System.Transactions;
using NW = AlneDex;
using Metamodels = Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Extensions;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.View;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Ajax;
using Fenlalio.CommonLibrary.MvcBase.Logic;
using StringList = Fenlalio.CommonLibrary.Collections.CustomList<string>;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using Fenlalio.ReferenceData;

using AlneDex.Services.ReferenceData.Contracts;
#region Aliases
using AlneDex.Services.Common.Contracts;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using Fenlalio.CommonLibrary.Translations;




using AlneDex.Mvc.Marketplace.Tendering.Helpers;

using bli = AlneDex.BusinessItemLibrary;
using System.Dynamic;
#endregion | ProcedureEditController
using System.Configuration;
using System.Net.Http;
using System.Xml.Serialization;
using System.Xml;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Runs after the upload popup closes; the popup's model can be either the signing uploader
        /// model or the alternate upload model, and the branches below pick the document list from
        /// whichever it is.
        /// </summary>
        protected override ActionResult OnWarrantyDocumentsUploadedInternal()
        {
            DocumentUploaderModel documentUploaderModel = null;
            DocumentAlternateUploadModel documentAlternateUploadModel = null;

            // The popup model is stored under its own key, separate from the main Model this
            // controller edits.
            var model = GetModelInstance<MVCInstanceModelBase>(OnWarrantyDocumentsUploadedPopupModelKey);
            bool anyPendingDocuments = false;
            // The default success text is overwritten by DocHelper when the uploader model is
            // used, and it is shown as an error instead when documents are still pending.
            string uploadResultMessage = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess.Value;

            var warrantyDocumentsState = Model.CurrentRequest.Value.BaseState.Value;
            // Uploads are only allowed while the request is a draft, unless the amendment
            // perspective is active; for example, a published request edited outside the amendment
            // perspective gets the error below and nothing is sent to the service.
            if (warrantyDocumentsState != ProcedureRequestStateDataContract.Draft && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                uploadResultMessage = CommonLibrarySentences.DocumentsMessages.ErrorUploadDocAfterPublishRequest.Value;
                Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                {
                    MessageType = MessageType.Error,
                    Text = uploadResultMessage
                });
                // An EmptyResult is returned here, so the grid is not refreshed on this path,
                // unlike the normal ending.
                return new System.Web.Mvc.EmptyResult();
            }

            if (model is DocumentUploaderModel)
            {
                // DocHelper also reports through the out parameter whether any document is still
                // pending, which later decides the message type.
                documentUploaderModel = (DocumentUploaderModel)model; uploadResultMessage = DocHelper.GetDocumentSignAndUploadMessage(documentUploaderModel, out anyPendingDocuments);
            }

            // This is a separate if and not an else-if; when the model is the uploader model this
            // test fails and the alternate reference stays null.
            if (model is DocumentAlternateUploadModel)
            {
                documentAlternateUploadModel = (DocumentAlternateUploadModel)model;
            }
            var warrantyDocsList = new Fenlalio.CommonLibrary.Collections.CustomList<WarrantyDocumentDataContract>();

            CustomList<DocumentModelValueNode> documentList = new CustomList<DocumentModelValueNode>();
            // The else branch reads the alternate model, so the popup model is expected to be one
            // of the two known types.
            if (documentUploaderModel != null)
            {
                documentList.AddRange(documentUploaderModel.DocumentList.Value);
            }
            else
            {
                documentList.AddRange(documentAlternateUploadModel.Documents.Value);
            }
            foreach (DocumentModelValueNode item in documentList)
            {
                WarrantyDocumentModel warrantyDocumentModel = new WarrantyDocumentModel();
                // The same uploaded id fills both DocumentId and OriginalDocumentId, and
                // IsFromRequest marks each row as coming from the request.
                warrantyDocumentModel.DocumentId.Value = item.Value.Id.Value;
                warrantyDocumentModel.OriginalDocumentId.Value = item.Value.Id.Value;
                warrantyDocumentModel.DocumentFileId.Value = item.Value.FileId.Value;
                warrantyDocumentModel.DocumentName.Value = item.Value.Name.Value;
                warrantyDocumentModel.DocumentDescription.Value = item.Value.Description.Value;
                warrantyDocumentModel.DocClassificationUI.Value = item.Value.DocClassificationUI.Value;
                warrantyDocumentModel.IsFromRequest.Value = true;
                // Transform turns each view model into the data contract that the service request
                // carries.
                warrantyDocsList.Add(warrantyDocumentModel.Transform());
            }

            bool succeded = false;
            WarrantyDocumentModelValueNodeCollectionValueNode addedWarrantyDocuments = new WarrantyDocumentModelValueNodeCollectionValueNode();

            // The finally block disposes the client even if the call throws; the exception itself
            // is not caught and still propagates.
            var adapter = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient();
            try
            {
                AddWarrantyDocumentsRequestMessage request = new AddWarrantyDocumentsRequestMessage(CurrentUserContext);
                request.IsRequestAmendment = Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest;
                request.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
                request.RequestAmendmentUniqueIdentifier = Model.AmendmentUniqueIdentifier.Value;
                // The current financial settings go out with the documents, and the settings in
                // the response replace them in the model.
                request.FinancialSettings = Model.CurrentRequest.Value.FinancialSettings.Value.Transform();
                request.WarrantyDocumentsToAdd = new CustomListDataContract<WarrantyDocumentDataContract>(warrantyDocsList);
                AddWarrantyDocumentsResponseMessage response = adapter.AddWarrantyDocuments(request);
                // Transform with a null parent node builds the value node collection from the
                // contracts the service reports as added.
                addedWarrantyDocuments.Value = TenderingModelsAdapter.Transform((NodeBase<WarrantyDocumentModelValueNode>)null, response.AddedWarrantyDocuments);
                // The financial settings are overwritten before response.Success is checked, so
                // they change even when the add is reported as failed.
                Model.CurrentRequest.Value.FinancialSettings.Value = Model.CurrentRequest.Value.FinancialSettings.Value.Transform(response.UpdatedFinancialSettings);
                succeded = response.Success;
            }
            finally
            {
                if (adapter != null)
                {
                    adapter.Dispose();
                }
            }

            // Rows are added to the grid model only when the service reports success, and only
            // their classification descriptions are then refreshed.
            if (succeded)
            {
                var warrantyDocumentsToUpdateDescription = new List<WarrantyDocumentModelValueNode>();

                foreach (WarrantyDocumentModelValueNode item in addedWarrantyDocuments.Value)
                {
                    Model.WarrantyDocuments.Value.AddChildNode(item);
                    warrantyDocumentsToUpdateDescription.Add(item);
                }
                UpdateDocClassifDescriptions(warrantyDocumentsToUpdateDescription);
            }

            // Pending documents take priority: their message is shown as an error even when the
            // service call succeeded. When nothing is pending and the call failed, no message is
            // added at all.
            if (anyPendingDocuments)
            {
                this.Messages.Add(new MVCViewMessage
                {
                    MessageType = MessageType.Error,
                    Text = uploadResultMessage
                });
            }
            else if (succeded)
            {
                this.Messages.Add(new MVCViewMessage
                {
                    MessageType = MessageType.Success,
                    Text = uploadResultMessage
                });


            }

            // Both the success and the failure paths end by redrawing the warranty document grid
            // from the updated model.
            return RefreshWarrantyDocumentsGrid();
        }

        /// <summary>
        /// Removes the warranty documents whose ids are selected in the grid, but only those the
        /// service confirms.
        /// </summary>
        protected override ActionResult RemoveWarrantyDocumentsInternal()
        {
            // At least one selected id is required; an empty or missing selection only shows the
            // validation error.
            if (Model.SelectedWarrantyDocs.HasValue && Model.SelectedWarrantyDocs.Value.ChildNodesCount > 0)
            {
                using (var adapter = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var bleRemoved = new CustomList<long>();
                    // Each selected node holds one warranty document id, and all of them are sent
                    // in a single request.
                    foreach (Int64ValueNode item in Model.SelectedWarrantyDocs.Value)
                    {
                        bleRemoved.Add(item.Value.Value);
                    }
                    RemoveWarrantyDocumentsRequestMessage request = new RemoveWarrantyDocumentsRequestMessage(CurrentUserContext);
                    request.DocumentIds = new CustomListDataContract<long>(bleRemoved);
                    request.IsRequestAmendment = Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest;
                    request.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
                    request.RequestAmendmentUniqueIdentifier = Model.AmendmentUniqueIdentifier.Value;
                    RemoveWarrantyDocumentsResponseMessage response = adapter.RemoveWarrantyDocuments(request);

                    if (response.Success)
                    {
                        if (response.WarrantyDocumentsToRemove != null)
                        {
                            // Each id returned by the service must match exactly one grid row,
                            // because Single throws when there is no match or more than one.
                            foreach (long warrantyDocumentId in response.WarrantyDocumentsToRemove.Items)
                            {
                                WarrantyDocumentModelValueNode currentRow = Model.WarrantyDocuments.Value.Single(wDoc => wDoc.Value.WarrantyDocumentId.Value == warrantyDocumentId);
                                Model.WarrantyDocuments.Value.RemoveChildNode(currentRow);
                            }
                        }
                        // Removing some documents can change others; the service returns those,
                        // and their rows are replaced in place with the new contract values.
                        if (response.WarrantyDocumentsToRefresh != null)
                        {
                            var warrantyDocumentsToUpdateDescription = new List<WarrantyDocumentModelValueNode>();

                            foreach (var warrantyDocument in response.WarrantyDocumentsToRefresh.Items)
                            {
                                var warrantyDocumentToUpdateDescription = Model.WarrantyDocuments.Value.Single(wDoc => wDoc.Value.WarrantyDocumentId.Value == warrantyDocument.WarrantyDocumentId);
                                // Transform with a null model builds a fresh value from the
                                // returned contract, which then replaces the row's existing value.
                                warrantyDocumentToUpdateDescription.Value = TenderingModelsAdapter.Transform((WarrantyDocumentModel)null, warrantyDocument);

                                warrantyDocumentsToUpdateDescription.Add(warrantyDocumentToUpdateDescription);
                                
                            }
                            UpdateDocClassifDescriptions(warrantyDocumentsToUpdateDescription);
                        }
                    }
                }
                // The selection is cleared after the service call whether or not it succeeded, so
                // a failed removal also loses the user's selection.
                Model.SelectedWarrantyDocs.Value.ClearChildNodes();
            }
            else
            {
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.DocumentSelectionValidation.Value);
            }

            return RefreshWarrantyDocumentsGrid();
        }
    }
}
