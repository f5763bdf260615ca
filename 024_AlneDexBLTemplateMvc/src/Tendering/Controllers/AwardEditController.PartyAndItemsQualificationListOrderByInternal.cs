/*
 * Handles three server-side interactions on the award edit page: sorting the party qualification
 * grid by column, loading and paging award attachments on demand, and setting up the attachment
 * grid's paginator. Sorting reorders the qualification item nodes in the model, stores the new
 * direction in a criteria string, rebuilds the grid and renders it. Paging asks the documents
 * service for more documents only when the requested range goes past what is already loaded,
 * appends them to the model, then renders the grid at the requested page. The paginator built in
 * InitializeAwardAttachmentsElement posts back to AwardAttachmentsGoToPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Net.Mime;
using System.Web;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Server side logic for the AwardEdit view.
    /// </summary>
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Each click flips the direction for its column. Only a stored value of that column's DESC
        /// sorts ascending; any other stored value, including the other column's, sorts descending.
        /// For example, a first click on ScoreCol gives descending and stores "ScoreColDESC", and a
        /// second click gives ascending.
        /// </summary>
        protected override ActionResult PartyAndItemsQualificationListOrderByInternal(string columnId, string sort)
        {
            // The sorted nodes are built into a list before the node collection is cleared, so
            // clearing does not empty the sequence that is about to be added back.
            List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode> sortedCollection = null;
            switch (columnId)
            {
                case "PartyNameCol":
                    if (Model.PartyQualificationListSearchCriteria.Value == "PartyNameColDESC")
                    {
                        sortedCollection = Model.AwardQualificationItems.Value.ChildNodes.OrderBy(o => o.Value.CompanyName.Value).ToList();
                        Model.PartyQualificationListSearchCriteria.Value = "PartyNameColASC";

                        break;
                    }
                    
                    sortedCollection = Model.AwardQualificationItems.Value.ChildNodes.OrderByDescending(o => o.Value.CompanyName.Value).ToList();
                    Model.PartyQualificationListSearchCriteria.Value = "PartyNameColDESC";
                    break;
                case "ScoreCol":
                    if (Model.PartyQualificationListSearchCriteria.Value == "ScoreColDESC")
                    {
                        sortedCollection = Model.AwardQualificationItems.Value.ChildNodes.OrderBy(o => o.Value.Score.Value).ToList();
                        Model.PartyQualificationListSearchCriteria.Value = "ScoreColASC";

                        break;
                    }

                    sortedCollection = Model.AwardQualificationItems.Value.ChildNodes.OrderByDescending(o => o.Value.Score.Value).ToList();
                    Model.PartyQualificationListSearchCriteria.Value = "ScoreColDESC";
                    break;
                // For an unknown column the current order is kept and the stored criteria is not
                // changed.
                default:
                    sortedCollection = Model.AwardQualificationItems.Value.ChildNodes.ToList();
                    break;
            }

            Model.AwardQualificationItems.Value.ClearChildNodes();
            Model.AwardQualificationItems.Value.AddChildNodes(sortedCollection);

            // The grid is rebuilt from the reordered model and then written straight to the
            // writer. The EmptyResult adds no further output.
            InitializePartyAndItemsQualificationListElement();

            using (HtmlTextWriter vsw = CreateHtmlTextWriter())
            {
                _grdPartyAndItemsQualificationList.Render(vsw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Documents are fetched only when the page end goes past the loaded count and some
        /// attachment ids are still unloaded.
        /// </summary>
        protected override ActionResult AwardAttachmentsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            //if we need to load more documents
            if (endIdx > Model.Attachments.Value.ChildNodesCount && Model.CurrentAward.Value.AttachmentsIds.Value.ChildNodesCount != Model.Attachments.Value.ChildNodesCount)
            {
                // The window starts just after the previous end and ends at the larger of endIdx
                // and the previous end plus the page size of 5. For example, a previous end of 5
                // and an endIdx of 8 give start 6 and end max(8, 10) = 10.
                Model.AwardAttachmentsStartIndex.Value = Model.AwardAttachmentsEndIndex.Value + 1;
                Model.AwardAttachmentsEndIndex.Value = Math.Max(endIdx, (Model.AwardAttachmentsEndIndex.Value + 5/*pageSize*/).Value);

                using (var svc = new DocumentsServiceClient())
                {
                    var request = new GetDocumentsPaginatedByIdsRequestMessage(CurrentUserContext);
                    request.QueryParameters = new GetDocumentsPaginatedByIdsQueryParametersDataContract { IdList = new EntityIdListDataRecord() };
                    // The full id list is sent, and the service picks the slice using the start
                    // and end indexes.
                    request.QueryParameters.IdList.AddRange(Model.CurrentAward.Value.AttachmentsIds.Value.ChildNodes.Select(obj => obj.Value.Value));
                    request.QueryParameters.StartIdx = Model.AwardAttachmentsStartIndex.Value;
                    request.QueryParameters.EndIdx = Model.AwardAttachmentsEndIndex.Value;

                    var response = svc.GetDocumentsPaginatedByIds(request);

                    foreach (var docDataContract in response.QueryResult.Items)
                    {
                        // Each returned document is converted to a model and passed through
                        // GetDocument before it is appended, so the attachments keep the order of
                        // the response.
                        var docModel = DocumentsModelsAdapter.Transform(null as DocumentModel, docDataContract);

                        Model.Attachments.Value.AddChildNode(
                            new DocumentModelValueNode(GetDocument(docModel, true))
                        );
                    }
                }
            }

            // The grid is refreshed using the page stored in the model.
            Model.LoadedAwardAttachmentsPage.Value = pageNumber;
            RefreshAwardAttachmentsGrid(Model.LoadedAwardAttachmentsPage.Value.Value);

            return new EmptyResult();
        }

        private ActionResult RefreshAwardAttachmentsGrid(int pageNumber)
        {
            InitializeAwardAttachmentsElement();

            // The page is applied only when it is known and a paginator exists.
            // InitializeAwardAttachmentsElement creates one only when the attachments are not
            // null. The page size of 5 must match the values used in the fetch window and the
            // paginator.
            if (Model.LoadedAwardAttachmentsPage.Value != null && _grdAwardAttachments.ActivePaginator != null)
            {
                _grdAwardAttachments.ActivePaginator.CurrentPage = Model.LoadedAwardAttachmentsPage.Value.Value;
                _grdAwardAttachments.ActivePaginator.PageSize = 5;
            }

            using (HtmlTextWriter vsw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdAwardAttachments.Render(vsw);
            }

            return new EmptyResult();
        }

        public override void InitializeAwardAttachmentsElement()
        {
            base.InitializeAwardAttachmentsElement();

            if (Model.Attachments.Value != null)
            {
                // The paginator gets the loaded count and whether more nodes exist, so it can
                // offer pages beyond those already loaded.
                MVCViewGradualBindPaginatorGrid paginator = new MVCViewGradualBindPaginatorGrid(Model.Attachments.Value.ChildNodesCount, Model.Attachments.Value.HasMoreChildNodes, _grdAwardAttachments);

                paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                paginator.PostBackTrigger.AreaName = "Tendering";
                paginator.PostBackTrigger.ActionName = "AwardAttachmentsGoToPage";
                paginator.PostBackTrigger.ControllerName = "AwardEdit";
                paginator.PageSize = int.Parse("5"/*pageSize as string*/);

                // Clearing first leaves this paginator as the only one, so repeated initialization
                // does not stack paginators.
                _grdAwardAttachments.Paginators.Clear();
                _grdAwardAttachments.Paginators.Add(paginator);
                _grdAwardAttachments.ActivePaginator = paginator;
            }
        }
    }
}
