/*
 * Drives the receipt management screen's result and custom-query grids: it looks up extra folders,
 * resets paging and search state, pages and sorts the grids, and loads the initial model from the
 * tendering service. Both reset methods follow the same order: put paging back to the first page,
 * run a search, clear SearchExecuted, then refresh widgets and re-render markup. The two GoToPage
 * methods call the service again only when the requested end index lies beyond the rows already
 * held, and otherwise just redraw the current page. ResultListOrderBy stores every AJAX argument
 * in fields before processing them, applies any sort, then searches and redraws.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents the ReceiptManagement Controller
    /// </summary>
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>
    {
        /// <summary>
        /// Gets the selected folder, returning the SingleOrDefault
        /// </summary>
        /// <param name="folderName">
        /// Name of the folder.
        /// </param>
        /// <param name="folderCode">
        /// The folder code.
        /// </param>
        /// <returns>
        /// The selected folder by name.
        /// </returns>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            // Stays null when there are no extra folders or none matches, so callers must handle a
            // null result.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel returnModel = null;
            // The lookup runs only when ExtraFolders has a value with at least one child node;
            // otherwise the method returns null without searching.
            if (base.Model.ExtraFolders.HasValue && base.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                NodeBase<FolderModelValueNode> childFoldersNode = base.Model.ExtraFolders.Value;
                // A folder matches only when both its name value and its folder code equal the
                // arguments; matching just one of them is not enough.
                FolderModelValueNode childFolder = childFoldersNode.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (childFolder != null)
                {
                    returnModel = childFolder.Value;
                }
            }
            return returnModel;
        }
        /// <summary>
        /// Resets all the management of ReceiptSearch
        /// </summary>
        /// <param name="updatePerspective">
        /// If set to true, updates the current perspective value
        /// </param>
        private void ResetManagement(bool updatePerspective)
        {
            // Handle the current perspective and the default search params based on the current folder name
            if (updatePerspective)
            {
                // Collapses the advanced parameters panel only when model storage is enabled; the
                // perspective below is updated either way.
                if (this.ModelStorageEnabled)
                {
                    base.Model.DisplayAdvancedParams.Value = false;
                }
                // The perspective is derived from the current folder name, so it changes whenever
                // the folder does.
                base.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            }
            // The folder's default sort order must be in place before PerformSearch runs further
            // down, or the search would use the previous folder's order.
            base.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.FolderFolderName);
            // Paging goes back to the first page: page 0, rows 1 to the configured page size. For
            // example, with DefaultGridPageSize set to "20" the window is rows 1 to 20.
            base.Model.PageNumber.Value = 0;
            base.Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize app setting is missing or not a whole
            // number, so this setting must be present in configuration.
            base.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
            // SearchExecuted is cleared after the search has run, so the flag stays false after a
            // reset even though results were loaded.
            base.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                // The folder widget is refreshed only when the perspective was updated, matching
                // the first branch of this method.
                this.RefreshFolderWidget(this.FolderFolderName);
            }
            // The middle cell element is rebuilt before its title is changed and before it is
            // written out below.
            InitializeMainTableRowMiddleCell1Element();
            // The grid title is overwritten with the folder label in upper case only when a
            // selected folder with an owner exists and the title span was created; otherwise the
            // title built by the previous call is kept.
            if (base.Model.SelectedFolder.HasValue && base.Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The writer is disposed by the using block once the cell has been written.
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                base.WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }
        /// <summary>
        /// Resets the custom folder management
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            // Set current perspective based on folder
            base.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            // Same first-page reset as ResetManagement: page 0, rows 1 to DefaultGridPageSize.
            base.Model.PageNumber.Value = 0;
            base.Model.StartIndex.Value = 1;
            base.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Earlier custom query rows are replaced by an empty node before the new search, so no
            // rows from a previous folder remain.
            base.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            base.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            // The custom grid is redrawn at page 0 after the search, independent of any page
            // number held in the model.
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(this.FolderFolderName);
            // Title fields are cleared first and then the title span gets the fixed text "CUSTOM
            // SEARCH".
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
        /// <summary>
        /// Called when the resultListGoToPage must be performed internally
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
        {
            // EndIndex is the end the grid asks for, taken from the search criteria; endIndex is
            // the end last sent to the service, or the configured page size when the model has
            // none.
            long? EndIndex = base.Model.SearchCriteria.Value.EndIdx.Value;
            int endIndex = base.Model.EndIndex.HasValue ? base.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new fetch happens when no results are loaded, or when the requested end exceeds
            // both the loaded row count and the last fetched end. Example: 20 rows loaded, model
            // end 20, requested end 40 gives 40 > 20 on both tests, so StartIndex becomes StartIdx
            // + 1 and EndIndex becomes 41. A requested end of 15 skips the fetch. If EndIdx has no
            // value, the lifted comparisons are false.
            if (base.Model.MatchingResult.Value == null || (EndIndex > base.Model.MatchingResult.Value.ChildNodesCount && EndIndex > endIndex))
            {
                // Go to the next
                base.Model.StartIndex.Value = (int)(base.Model.SearchCriteria.Value.StartIdx.Value + 1);
                base.Model.EndIndex.Value = (int)EndIndex.Value + 1; // For some reason Tablebuilder uses an index starting on 0 while the webservices use 1
                // PerformSearch receives ModelStorageEnabled here, whereas both reset methods pass
                // false.
                this.PerformSearch(this.ModelStorageEnabled);
            }
            // The grid is redrawn at the model's current page whether or not a new fetch happened.
            this.RefreshMatchingResultsGrid(base.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Method called to change the search type based on the ajax parameters:
        /// columnId -> The DataTable column name to use.
        /// sort -> ASC or DESC.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string uniqueIdentifier, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract> documentType, string documentReference, string documentDescription, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract> eventType, string dateFrom, string dateTo, string pPI, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> receiptSide)
        {
            // The public GET action only forwards its arguments to the virtual internal method, so
            // a derived controller can override the handling.
            return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, documentType, documentReference, documentDescription, eventType, dateFrom, dateTo, pPI, receiptSide);
        }
        /// <summary>
        /// Called when the resultListOrderBy must be performed internally
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string uniqueIdentifier, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract> documentType, string documentReference, string documentDescription, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract> eventType, string dateFrom, string dateTo, string pPI, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> receiptSide)
        {
            // Bind the parameters
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            // Each AJAX argument is stored in an instance field first;
            // ProcessAdvancedSearchAjaxBoundArguments is called only after all of them have been
            // stored.
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._advancedSearchAjaxDocumentType = documentType;
            this._advancedSearchAjaxDocumentReference = documentReference;
            this._advancedSearchAjaxDocumentDescription = documentDescription;
            this._advancedSearchAjaxEventType = eventType;
            System.DateTime tryParseDateTimeStore;
            // DateTime.TryParse uses the current culture; an empty or unreadable date string
            // becomes null instead of raising an error. For example, an empty dateFrom leaves the
            // lower date bound unset.
            if (System.DateTime.TryParse(dateFrom, out tryParseDateTimeStore))
            {
                this._advancedSearchAjaxDateFrom = tryParseDateTimeStore;
            }
            else
            {
                this._advancedSearchAjaxDateFrom = null;
            }
            if (System.DateTime.TryParse(dateTo, out tryParseDateTimeStore))
            {
                this._advancedSearchAjaxDateTo = tryParseDateTimeStore;
            }
            else
            {
                this._advancedSearchAjaxDateTo = null;
            }
            this._advancedSearchAjaxPPI = pPI;
            this._advancedSearchAjaxReceiptSide = receiptSide;
            // The perspective from the request is stored before any model is created, so
            // InitializeModel can use it.
            this._currentPerspective = perspective;
            // A fresh model is built only when model storage is disabled and no model exists for
            // this request.
            if (!this.ModelStorageEnabled && base.Model == null)
            {
                // Take advantage of the reinstantiation if exists
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                base.InitializeModel(false, null, null, null);
                // The page name comes from the screen label lookup for this screen code, as in
                // InitModelInternal.
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Receipt Management"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears both paging indexes and replaces the order with the value
            // GetSortOrder returns; a blank sort keeps the current order.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                // Secondary search
                base.Model.StartIndex.Value = null;
                base.Model.EndIndex.Value = null;
                base.Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // GetValueOrDefault(0) makes a missing page number render the first page.
            RefreshMatchingResultsGrid(base.Model.PageNumber.Value.GetValueOrDefault(0));
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Called when the customQueryResultGridGoToPage must be performed internally
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // These are the same SearchCriteria indexes used by the receipt grid's paging.
            long? EndIndex = base.Model.SearchCriteria.Value.EndIdx.Value;
            int endIndex = base.Model.EndIndex.HasValue ? base.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The guard tests CustomQueryResult and PerformCustomSearch runs the folder's query;
            // this paging follows the same rules as the receipt grid.
            if (base.Model.CustomQueryResult.Value == null || (EndIndex > base.Model.CustomQueryResult.Value.ChildNodesCount && EndIndex > endIndex))
            {
                // Go to the next
                base.Model.StartIndex.Value = (int)(base.Model.SearchCriteria.Value.StartIdx.Value + 1);
                base.Model.EndIndex.Value = (int)EndIndex.Value + 1; // For some reason Tablebuilder uses an index starting on 0 while the webservices use 1
                // PerformCustomSearch takes no storage flag, unlike PerformSearch in the receipt
                // grid's version.
                this.PerformCustomSearch();
            }
            // The custom grid is redrawn at the model's current page whether or not a new fetch
            // happened.
            this.RefreshCustomSearchGrid(base.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Method called to change the search type based on the ajax parameters:
        /// columnId -> The DataTable column name to use.
        /// sort -> ASC or DESC.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // Only columnId and sort are forwarded; unlike ResultListOrderBy, this action binds no
            // filter arguments.
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        /// <summary>
        /// Runs a query to a WebService to legacy query and initialize the model
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the page name
            // is not reset, so the model keeps whatever it already holds.
            if (!this.AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitReceiptManagementModelResponseMessage responseMessage = null;
                // The using block disposes the service client before FillModel runs, so FillModel
                // only works with the response message kept in the local variable.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request carries the current user context; FillInitModelRequestMessage
                    // adds the remaining request data before the call is sent.
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitReceiptManagementModelRequestMessage requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitReceiptManagementModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(requestMessage);
                    responseMessage = service.InitReceiptManagementModel((AlneDex.BLTemplate.Services.Contracts.Tendering.InitReceiptManagementModelRequestMessage)requestMessage);
                }
                // The model is filled from the service response, and the page name is set only
                // after that, so this step does not overwrite it.
                this.FillModel(responseMessage);
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Receipt Management"));
            }
        }
    }
}
