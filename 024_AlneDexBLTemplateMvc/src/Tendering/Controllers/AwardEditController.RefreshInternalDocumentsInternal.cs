/*
 * Refreshes document details for an award edit page from a documents service, re-renders the
 * affected grids, and removes selected award attachments. Each refresh action walks a collection
 * of document nodes in the model. For each one it opens a service client, fetches the document by
 * id and copies the returned description back into the node; report documents also get the
 * classification description. Removal keeps two collections in step, matched by id: the award's
 * list of attachment ids and the model's list of attachment document nodes. The two "IfNeeded"
 * helpers create empty collections when they are absent. Every action returns an empty result, so
 * any markup comes from the render calls.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult RefreshInternalDocumentsInternal()
        {
            // Each node must carry an id, which is read through three nested Value levels.
            foreach (DocumentModelValueNode attachment in Model.Attachments.Value)  
            {
                // A client is created and disposed for every document, so ten attachments cost ten
                // separate service calls.
                using (var documentsClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {
                    var request = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdRequestMessage(CurrentUserContext);
                    request.Id = attachment.Value.Id.Value.Value;

                    var response = documentsClient.DocumentGetById(request);
                    // When the service returns no document, the node keeps its previous
                    // description instead of being cleared.
                    if (response != null && response.QueryResult != null)
                    {
                        attachment.Value.Description.Value = response.QueryResult.Description;
                    }
                }
            }
            
            // The grid is rendered only after every description has been updated, so it shows the
            // fetched values.
            RefreshAndRenderAwardAttachmentsGrid();
            RefreshInternalNoDocs();
            return new EmptyResult();
        }

        protected override ActionResult RefreshReportDocumentsInternal()
        {
            // A report section is fetched and re-rendered only when its collection exists and
            // holds at least one child. An empty section is skipped entirely.
            if (Model.PreliminaryReportFinalDocuments != null && Model.PreliminaryReportFinalDocuments.Count() > 0)
            {
                foreach (DocumentModelValueNode attachment in Model.PreliminaryReportFinalDocuments.Value)
                {
                    using (var documentsClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                    {
                        var request = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdRequestMessage(CurrentUserContext);
                        request.Id = attachment.Value.Id.Value.Value;

                        var response = documentsClient.DocumentGetById(request);
                        if (response != null && response.QueryResult != null)
                        {
                            attachment.Value.Description.Value = response.QueryResult.Description;
                            // Unlike award attachments, report documents also take the
                            // classification description from the service.
                            attachment.Value.DocClassificationDesc.Value = response.QueryResult.DocClassificationDesc;
                        }
                    }
                }
                // The grid element is rebuilt from the updated nodes before it is written. The
                // writer is disposed when the using block ends.
                InitializePreliminarReportDocumentElement();
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this._grdPreliminarReportDocument.Render(writer);
                }

            }
            if (Model.FinalReportDocuments != null && Model.FinalReportDocuments.Count() > 0)
            {
                foreach (DocumentModelValueNode attachment in Model.FinalReportDocuments.Value)
                {
                    using (var documentsClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                    {
                        var request = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdRequestMessage(CurrentUserContext);
                        request.Id = attachment.Value.Id.Value.Value;

                        var response = documentsClient.DocumentGetById(request);
                        if (response != null && response.QueryResult != null)
                        {
                            attachment.Value.Description.Value = response.QueryResult.Description;
                            attachment.Value.DocClassificationDesc.Value = response.QueryResult.DocClassificationDesc;
                        }
                    }
                }
                InitializeFinalReportDocumentElement();
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this._grdFinalReportDocument.Render(writer);
                }

            }
            return new EmptyResult();
        }

        /// <summary>
        /// Both checks are independent, so their order does not change the result.
        /// </summary>
        private void RefreshAwardAttachmentsIfIsNeeded()
        {
            RefreshAwardAttachmentsIfIsNeededINeeded();
            RefreshAwardAttachmentsIdsIfNeeded();
        }

        private void RefreshAwardAttachmentsIdsIfNeeded()
        {
            if (!Model.Attachments.HasValue)
            {
                Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
            }
        }

        private void RefreshAwardAttachmentsIfIsNeededINeeded()
        {
            // CurrentAward must already hold a value. Only its ids collection is created on
            // demand.
            if (!Model.CurrentAward.Value.AttachmentsIds.HasValue)
            {
                Model.CurrentAward.Value.AttachmentsIds.Value = new NodeBase<Int64ValueNode>();
            }
           
        }

        protected override ActionResult RemoveAwardAttachmentsInternal()
        {
            // The selector holds the Int64 ids of the chosen attachments.
            if (Model.AwardAttachmentsSelector != null && Model.AwardAttachmentsSelector.Value.ChildNodesCount > 0)
            {
                foreach (var attachId in Model.AwardAttachmentsSelector.Value)
                {
                    // If the selector holds 42, this removes the first id node equal to 42 from
                    // the award's list and the first document node whose Id is 42. Only the first
                    // match of each is removed, so duplicate entries for 42 remain.
                    var owner = Model.CurrentAward.Value.AttachmentsIds.Value.FirstOrDefault(item => item.Value == attachId.Value);
                    if (owner != null)
                    {
                        Model.CurrentAward.Value.AttachmentsIds.Value.RemoveChildNode(owner);
                    }

                    var toBeRemoved = Model.Attachments.Value.FirstOrDefault(item => item.Value.Id.Value == attachId.Value);
                    if (toBeRemoved != null)
                    {
                        Model.Attachments.Value.RemoveChildNode(toBeRemoved);
                    }
                }
             
                // Resetting the selector to an empty collection keeps the removed ids from
                // carrying into later actions.
                Model.AwardAttachmentsSelector.Value = new NodeBase<Int64ValueNode>();
                RefreshAndRenderAwardAttachmentsGrid();
                RefreshInternalNoDocs();
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.AwardAttachmentRemoved.Value);
            }
            else
            {
                // With no selection, neither collection is touched and only a warning is shown.
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.AwardAttachmentNoneSelection.Value);
            }
            return new EmptyResult();
        }
    }
}
