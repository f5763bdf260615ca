/*
 * Keeps the amendment's warranty-document grid and related form rows in step with backend
 * services, answering partial-page requests by writing HTML straight to the response and returning
 * an EmptyResult. A refresh reloads every grid node from the tendering and documents services,
 * fills classification descriptions with one batched support-data lookup, and then re-renders the
 * grid. Undoing a cancellation changes the model only after the service reports success. Other
 * actions either write a download redirect or a panel message, or clear a date and re-render the
 * rows that depend on it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.SupportData;

    /// <summary>
    /// Procedure (Change Request Settings For Amendment Support) controller extensions
    /// </summary>
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        #region Private methods

        /// <summary>
        /// Fills DocClassificationDesc for nodes whose DocClassificationUI is set, making one
        /// service call for all distinct identifiers rather than one per node.
        /// </summary>
        private void UpdateDocClassifDescriptions(List<WarrantyDocumentModelValueNode> nodes)
        {
            // Identifiers are added once each, so nodes carrying A, A and B send the request [A,
            // B].
            var keys = new StringListDataRecord();
            foreach(var node in nodes)
            {
                if(node.HasValue && node.Value.DocClassificationUI != null 
                    && node.Value.DocClassificationUI.HasValue
                    && !keys.Contains(node.Value.DocClassificationUI.Value))
                {
                    keys.Add(node.Value.DocClassificationUI.Value);
                }
            }
            string desc;
            // When no node has a classification, no service client is created and the nodes are
            // left untouched.
            if (keys.Count > 0)
            {
                using (var service = new SupportDataServiceClient())
                {
                    var queryMessage = new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsByUniqueIDsRequestMessage(CurrentUserContext);
                    queryMessage.Language = CurrentUserContext.CurrentLanguage;
                    queryMessage.UniqueIDs = keys;
                    var response = service.DocClassificationsByUniqueIDs(queryMessage);
                    // A null or empty result leaves every description as it was.
                    if (response != null && response.QueryResult != null
                        && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                    {
                        foreach (var node in nodes)
                        {
                            if (node.HasValue && node.Value.DocClassificationUI != null && node.Value.DocClassificationUI.HasValue)
                            {
                                // Reset for each node so a match found for an earlier node is
                                // never carried over.
                                desc = null;
                                foreach(var dataItem in response.QueryResult.Items)
                                {
                                    if(node.Value.DocClassificationUI.Value == dataItem.UniqueIdentifier)
                                    {
                                        desc = dataItem.Description;
                                        break;
                                    }
                                }
                                // Nodes whose identifier has no match in the response keep their
                                // current description.
                                if(desc != null)
                                {
                                    node.Value.DocClassificationDesc.Value = desc;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Reloads each grid node in place from two services, one call per service per node, then
        /// resolves classification descriptions for all of them together. Every node must have Id
        /// and DocumentId set, since their nullable values are read directly.
        /// </summary>
        protected override ActionResult RefreshAmendmentWarrantyDocumentsInternal()
        {
            var nodes = new List<WarrantyDocumentModelValueNode>();
            foreach(var node in Model.AmendmentWarrantyDocuments.Value)
            {
                using (var service = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    var queryMessage = new WarrantyDocumentGetByIdRequestMessage(CurrentUserContext);
                    queryMessage.Id = node.Value.Id.Value.Value;
                    var response = service.WarrantyDocumentGetById(queryMessage);
                    if (response != null && response.QueryResult != null)
                    {
                        // Only the original document part of the transformed result is copied onto
                        // the node.
                        var aux = TenderingModelsAdapter.Transform(null, response.QueryResult);
                        node.Value.OriginalDocumentAux.Value = aux.OriginalDocumentAux.Value;
                        node.Value.DocumentFileId.Value = aux.OriginalDocumentAux.Value.FileId.Value;
                        node.Value.DocumentName.Value = aux.OriginalDocumentAux.Value.Name.Value;
                        node.Value.DocumentDescription.Value = aux.OriginalDocumentAux.Value.Description.Value;
                        // The classification copied here is what the batched description lookup
                        // later reads.
                        node.Value.DocClassificationUI.Value = aux.OriginalDocumentAux.Value.DocClassificationUI.Value;
                    }
                }
                using (var service = new DocumentsServiceClient())
                {
                    var queryMessage = new DocumentGetByIdRequestMessage(CurrentUserContext);
                    queryMessage.Id = node.Value.DocumentId.Value.Value;
                    var response = service.DocumentGetById(queryMessage);
                    // When the document record has a signatures collection, its description
                    // replaces the one just copied from the original document.
                    if (response != null && response.QueryResult != null && response.QueryResult.Signatures != null && response.QueryResult.Signatures.ExistingEntities != null)
                    {
                        node.Value.DocumentDescription.Value = response.QueryResult.Description;
                    }
                }
                // The list holds the same node objects as the model, so later updates change the
                // model itself.
                nodes.Add(node);
            }
            // Runs after the loop so it sees the classifications loaded for every node.
            UpdateDocClassifDescriptions(nodes);
            // The success message is added even when some service responses were null.
            AddMessageToPanel(MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnDocumentsSavedSuccess.Value);
            return RefreshAmendmentWarrantyDocumentsGrid();
        }

        /// <summary>
        /// Asks the service to undo the cancellation and clears the node's CancelledOnAmendment
        /// flag only when the response reports success.
        /// </summary>
        protected override ActionResult UndoCancelInternal()
        {
            var requestSuccess = false;
            using (var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new UndoCancelWarrantyDocumentAmendmentRequestMessage(CurrentUserContext);
                request.WarrantyDocumentId = UndoCancelWarrantyDocumentId.Value;
                request.RequestAmendmentUniqueIdentifier = Model.AmendmentUniqueIdentifier.Value;
                var response = service.UndoCancelWarrantyDocumentAmendment(request);
                requestSuccess = response.Success;
            }
            if (requestSuccess)
            {
                // Single throws unless exactly one grid node has the target id.
                var node = Model.AmendmentWarrantyDocuments.Value.Single(obj => obj.Value.Id.Value == UndoCancelWarrantyDocumentId.Value);
                node.Value.CancelledOnAmendment.Value = false;
                return RefreshAmendmentWarrantyDocumentsGrid();
            }
            // On failure nothing is re-rendered and the model is unchanged.
            return new EmptyResult();
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Rebuilds the grid element from the current model and renders it into the response
        /// writer, which is why the action returns an empty result.
        /// </summary>
        public ActionResult RefreshAmendmentWarrantyDocumentsGrid()
        {
            InitializeWarrantyDocsAmendmentGridElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _grdWarrantyDocsAmendmentGrid.Render(writer);
            }            
            return new EmptyResult();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Checks that the document can be retrieved; if it can, writes a redirect to its archive
        /// URL, otherwise shows the helper's message and type in the panel.
        /// </summary>
        protected override ActionResult DownloadFileInternal()
        {
            // The out argument below overwrites this value in both outcomes.
            MessageType resultType = MessageType.Success;
            string resultMessage;
            if (DocHelper.DocumentAvailableWithMessage(DownloadFileDocumentId.Value, null, out resultType, out resultMessage))
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value));
                }
            }
            else
            {
                AddMessageToPanel(resultType, resultMessage);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Clears the due date for visits so a value entered earlier does not survive the toggle,
        /// then writes both dependent rows back to the page.
        /// </summary>
        protected override ActionResult AllowVisitsToThePlaceOfWorkChangedInternal(FormCollection frmData)
        {
            Model.CurrentAmendment.Value.DueDateForVisits.Value = default(DateTime?);
            // Runs before the row elements are initialized, so the rows are built after the model
            // change.
            ShowHideProperties();
            InitializeDueDateForVisitsRowElement();
            InitializeAdditionalInformationRowElement();
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trDueDateForVisitsRow);
                WriteRow(writer, _trAdditionalInformationRow);
            }
               return new EmptyResult();
        }

        #endregion
    }
}
