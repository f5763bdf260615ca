/*
 * Serves the result grid of the documents type class bulk action screen: moving to another page,
 * reordering by a column, and loading the initial model from the support data service. Paging
 * reuses the matching result already in the model and runs a new search only when the requested
 * window falls outside it. Ordering stores the request arguments in controller fields, applies
 * them through ProcessAdvancedSearchAjaxBoundArguments, clears paging when a sort is given and
 * always searches again. Both grid paths redraw through RefreshMatchingResultsGrid and return an
 * EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.IbmWidgets;
using Fenlalio.CommonLibrary.MvcLib.IbmWidgets.Grid.Model;
using Fenlalio.CommonLibrary.MvcLib.IbmWidgets.Menu;
using Fenlalio.CommonLibrary.MvcLib.IbmWidgets.MiscModel;
using Fenlalio.CommonLibrary.MvcLib.IbmWidgets.Paging;
using Fenlalio.CommonLibrary.MvcLib.IbmWidgets.Search;
using Fenlalio.CommonLibrary.Services.Contracts.InternalRequestCache;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.WizardManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Contracts.Data;
using Fenlalio.CommonLibrary.Common.Encryption;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Expressions;

using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community;

using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
	{
		#region ResultListPerformSearches
        /// <summary>
        /// Changes page by reading the window already set in Model.SearchCriteria, so the criteria
        /// must be filled before this runs.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page end comes from Model.EndIndex, or else from the DefaultGridPageSize app
            // setting; int.Parse throws if that setting is missing or not a number.
            int endPageIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // if new page is completely outside bounds of matching result, then totally refresh
            if (Model.MatchingResult.Value.IsNull() || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > endPageIdx))
            {
                // The stored indices are the criteria indices plus one: StartIdx 20 and EndIdx 39
                // become StartIndex 21 and EndIndex 40.
                Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int) endIdx + 1;

                // This search runs only when there is no matching result, or when endIdx is past
                // both the loaded child nodes and the page end. With 50 nodes and a page end of
                // 20, endIdx 59 searches again, while endIdx 30 reuses the loaded nodes.
                PerformSearch(ModelStorageEnabled);
            }
            // PageNumber must hold a value here, because .Value is read directly rather than
            // through a default.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

		/// <summary>
		/// This GET endpoint only forwards to the virtual internal method, so subclasses can change
		/// the behaviour without touching the routing.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, DocumentsTypeClassManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentsTypeClassSearchOrderParamDataContract? orderParam, bool? searchExecuted)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, DocumentsTypeClassManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentsTypeClassSearchOrderParamDataContract? orderParam, bool? searchExecuted)
        {
			// These fields hold the raw request arguments until
			// ProcessAdvancedSearchAjaxBoundArguments copies them into the model further down.
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			
            _currentPerspective = perspective;

            // When the model is not kept in storage and none is loaded, one is built and named
            // here so the later steps have a model to write into.
            if (!ModelStorageEnabled && this.Model.IsNull())
            {
                _currentPerspective = perspective;
                this.InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "DocumentsTypeClass Bulk Action"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // The grid selection string is parsed and stored as the selected items before the new
            // search runs.
            this.Model.DocumentsTypeClasssSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

            // if ordering has happened, we need to reset paging
            if (!string.IsNullOrWhiteSpace(sort))
            {
                // Nulling both indices means a later page change falls back to DefaultGridPageSize
                // for the page end.
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<DocumentsTypeClassSearchOrderParamDataContract>(sort);
            }

            // Unlike the paging path, this search always passes false, whatever
            // ModelStorageEnabled is.
            PerformSearch(false);

            InitializeFieldsPartial();
            // A missing page number defaults to 0 here, so reordering works even when no page has
            // been chosen yet.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            
            return new EmptyResult();
        }

		#endregion ResultListPerformSearches
        #region Init data methods

        /// <summary>
        /// Skips the whole service round trip when AvoidCallingInitTransaction is set, which leaves
        /// the model and its page name untouched.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitDocumentsTypeClassManagementBulkActionModelResponseMessage response;
                // The client is disposed as soon as the call returns; the response is kept outside
                // the block so FillModel can use it afterwards.
                using (var supportDataSvc = new SupportDataServiceClient())
                {
                    var initDocumentsTypeClassManagementBulkActionModelRequest =
                        new InitDocumentsTypeClassManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // This hook fills the request message before it is sent.
                    FillInitModelRequestMessage(initDocumentsTypeClassManagementBulkActionModelRequest);
                    response = supportDataSvc.InitDocumentsTypeClassManagementBulkActionModel(initDocumentsTypeClassManagementBulkActionModelRequest);
                }
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "DocumentsTypeClass Bulk Action"));
            }
        }
        #endregion
    }
}
