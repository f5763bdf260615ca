/*
 * Runs the bulk delete and bulk cancel of page redirections selected in a search grid. Each action
 * reads the selected ids and sends one bulk request through a TenderingServiceClient, using a
 * stored ServiceInvoker lambda. It then clears the selection, reruns the search, puts back the
 * saved result set, shows a message and writes a redirect to the management index.
 * FillQueryParameters builds the search request from the model, filtering on canceled state to
 * suit the current perspective and defaulting the row range. ValueToCancelSelected writes only the
 * two cancel buttons straight into the response.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers {
    public class PageRedirectionManagementBulkActionController : PageRedirectionManagementBulkActionControllerGenerated{
        
        /// <summary>
        /// The selection argument is processed first, then both cancel buttons are initialized and
        /// rendered into the response output. The method returns EmptyResult because the markup has
        /// already been written.
        /// </summary>
        public ActionResult ValueToCancelSelected(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection) {
            ProcessCancelPageRedirectionsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
            InitializeMainTableRowTopCell1PerpectiveFoldersTopCancelElement();
            InitializeMainTableRowBottomCell1DivBottomButtonsDivTopCancelElement();
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel.Render(writer);
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel.Render(writer);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Static and shared by all requests, but UserContext.CurrentUserContext is read when the
        /// lambda runs, so each request message carries the caller's context. The ids are wrapped
        /// in an EntityIdListDataRecord.
        /// </summary>
        private static ServiceInvoker _deleteSelectedInvoker = (client, selectedIds) => client.BulkDelete(new BulkDeleteRequestMessage(UserContext.CurrentUserContext) { PageRedirectionIds = new EntityIdListDataRecord(selectedIds) });
        
        /// <summary>
        /// With no selection, this shows a warning and returns without calling the service.
        /// </summary>
        protected override ActionResult DeletePageRedirectionsInternal() {
            if(Model.PageRedirectionsSelected.HasValue) {
                NodeBase<SearchQueryResultSetModelValueNode> toRestore;
                CustomList<Int64> selectedIds;
                // Yields the ids to send and the result node to put back in the grid after the
                // search reruns.
                GetSelectedPageRedirections(out selectedIds, out toRestore);
                // The client is disposed as soon as the single bulk call returns.
                using (TenderingServiceClient client = new TenderingServiceClient()) {
                    _deleteSelectedInvoker(client, selectedIds);
                }
                Model.PageRedirectionsSelected.Value.ClearChildNodes();
                // The search runs before the assignment below, so the grid ends up holding
                // toRestore rather than the fresh search result.
                PerformSearch(false);
                Model.MatchingResult.Value = toRestore;
                // The current page is kept only when the restored set has more rows than
                // DEFAULT_GRID_PAGE_SIZE. For example, with a page size of 10, 25 rows keep the
                // page while 8 rows go to page 0. Model.PageNumber must hold a value whenever the
                // first branch is taken.
                Int32 TempPAGE_NUMBERr648ad = (toRestore.ChildNodesCount > DEFAULT_GRID_PAGE_SIZE) ? Model.PageNumber.Value.Value : 0;
                RefreshMatchingResultsGrid(TempPAGE_NUMBERr648ad);
                RefreshMessagePanel(MessageType.Info, CommunitySentences.PageRedirectionMessages.PageRedirectionDeletedSuccessfully.Value);
                return RedirectToManagement();
            }else {
                RefreshMessagePanel(MessageType.Warning, CommunitySentences.PageRedirectionMessages.PageRedirectionSelectRedirectionToDelete.Value);
                return new EmptyResult();
            }
        }
        
        /// <summary>
        /// Same shape as the delete invoker, but it builds a BulkCancelRequestMessage and calls
        /// BulkCancel.
        /// </summary>
        private static ServiceInvoker _cancelSelectedInvoker = (client, selectedIds) => client.BulkCancel(new BulkCancelRequestMessage(UserContext.CurrentUserContext) { PageRedirectionIds = new EntityIdListDataRecord(selectedIds) });
        
        /// <summary>
        /// Follows the same steps as DeletePageRedirectionsInternal, differing only in the service
        /// call and the message texts.
        /// </summary>
        protected override ActionResult CancelPageRedirectionsInternal() {
            if(Model.PageRedirectionsSelected.HasValue) {
                NodeBase<SearchQueryResultSetModelValueNode> toRestore;
                CustomList<Int64> selectedIds;
                GetSelectedPageRedirections(out selectedIds, out toRestore);
                using (TenderingServiceClient client = new TenderingServiceClient()) {
                    _cancelSelectedInvoker(client, selectedIds);
                }
                Model.PageRedirectionsSelected.Value.ClearChildNodes();
                PerformSearch(false);
                Model.MatchingResult.Value = toRestore;
                Int32 TempPAGE_NUMBERr648ad = (toRestore.ChildNodesCount > DEFAULT_GRID_PAGE_SIZE) ? Model.PageNumber.Value.Value : 0;
                RefreshMatchingResultsGrid(TempPAGE_NUMBERr648ad);
                RefreshMessagePanel(MessageType.Info, CommunitySentences.PageRedirectionMessages.PageRedirectionCanceledSuccessfully.Value);
                return RedirectToManagement();
            }else {
                RefreshMessagePanel(MessageType.Warning, CommunitySentences.PageRedirectionMessages.PageRedirectionSelectRedirectionToCancel.Value);
                return new EmptyResult();
            }
        }
        
        /// <summary>
        /// Writes a redirect to the Index action of PageRedirectionManagement in the Tendering
        /// area, then returns EmptyResult since the response is already written.
        /// </summary>
        private ActionResult RedirectToManagement() {
            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                WriteRedirectToAction(writer, "Tendering", "PageRedirectionManagement", "Index");
            }
            return new EmptyResult();
        }
        
        protected override void FillQueryParameters(SearchQueryParametersDataContract queryPrms) {
            if(Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // The advanced criteria apply when a folder is selected or the advanced flag is true.
            // The inner value is read only after HasValue is checked.
            if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value)) {
                queryPrms.Id = Model.SearchCriteria.Value.Id.Value;

                if(Model.SearchCriteria.Value.Title.HasValue) {
                    // Wraps the trimmed title in percent signs for a contains match, so " home "
                    // becomes "%home%".
                    queryPrms.Title = String.Format("%{0}%", Model.SearchCriteria.Value.Title.Value.Trim());
                }
                queryPrms.ActiveFrom = Model.SearchCriteria.Value.ActiveFrom.Value;
                queryPrms.ActiveUntil = Model.SearchCriteria.Value.ActiveUntil.Value;
                queryPrms.Status = Model.SearchCriteria.Value.Status.Value;
            }

            // Delete lists only canceled redirections and Cancel lists only those not yet
            // canceled. Any other perspective leaves Canceled as it was.
            if (Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Delete) {
                queryPrms.Canceled = true;
            }

            if (Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Cancel) {
                queryPrms.Canceled = false;
            }
        
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            if(Model.StartIndex.HasValue) {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }else{
                // Row indexes start at 1 when the model gives no start index.
                queryPrms.StartIdx = 1;
            }

            if(Model.EndIndex.HasValue) {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }else{
                // Int32.Parse throws if the DefaultGridPageSize setting is missing or not an
                // integer.
                queryPrms.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            queryPrms.SystemDate = DateTime.UtcNow;

            // Stretches the end bound to the last second of its day, so a value at midnight
            // becomes 23:59:59 of that same day. This runs after the criteria copy, so it adjusts
            // the value taken from the model.
            if(queryPrms.ActiveUntil.HasValue) {
                queryPrms.ActiveUntil = queryPrms.ActiveUntil.Value.AddDays(1).AddSeconds(-1);
            }
        }
    }
}
