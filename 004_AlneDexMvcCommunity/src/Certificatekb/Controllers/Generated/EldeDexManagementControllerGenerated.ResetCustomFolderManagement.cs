/*
 * Drives the search screen's two grids, the matching-results list and the custom query result
 * grid, through folder resets, page navigation and sorting, and loads the first model from the
 * certificatekb service. The handlers share paging state in the model. StartIndex and EndIndex
 * pick the row window to fetch, PageNumber picks the page to redraw, and SearchCriteria holds the
 * indexes the grid navigator posts. Each handler changes that state, runs PerformSearch or
 * PerformCustomSearch when the loaded rows don't cover the request, then redraws its grid and
 * returns an empty result. The sort action first copies its posted filter values into fields, so
 * that a model can be rebuilt when none is stored.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Configuration;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Community.Certificatekb.Models;

using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Framework;
using Fenlalio.CommonLibrary.Common;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.User;
using System.Web.UI;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Community;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// This controller implements Certificate Authority Data Visualizer
    /// </summary>
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<EldeDexManagementModel>
    {
        //---------------------------------------------------------------------------------
        // Custom folder management


        /// <summary>
        /// Folder change has been performed.
        /// Fill in the folder content into the model, all result sets, title,...
        /// Set to defaults all filters, etc.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            // Paging goes back to the first page: StartIndex 1 and EndIndex equal to the page
            // size, so a page size of 20 fetches rows 1 to 20.
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or is not a number.
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // The previous folder's rows are replaced with an empty node before the custom search
            // fills it again.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();

            // This is set after the search has run, so the flag reads false when the reset is done
            // even though a search took place.
            this.Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();

            // Redraws the custom grid at page 0, which matches the PageNumber set above.
            RefreshCustomSearchGrid(0);
            
            RefreshFolderWidget(FolderFolderName);

            
            
            // Title fields are cleared first, and then the grid title gets a fixed text.
            CleanUpTitleFields();

            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            
            // Runs after all model and title changes, pairing with the InitializeFieldsPartial
            // call above.
            WriteFieldsPartial();
        }


        //---------------------------------------------------------------------------------
        // Action handlers


        /// <summary>
        /// Action handler "GoToPage" on the view element (GridNavigatorExtender).
        /// Search list panel grid navigation.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // endIndex is the last row the navigator asks for. recsPerPage is the model's EndIndex
            // when it is set, otherwise the configured page size.
            long? endIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            int recsPerPage = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs only when nothing is loaded yet, or when the requested end lies
            // beyond both the loaded row count and one page. With page size 20, 20 rows loaded and
            // EndIdx 39, both tests pass, so EndIndex becomes 40 before searching. A request
            // ending at 19 only redraws from the loaded rows. A null endIndex makes both
            // comparisons false.
            if (this.Model.MatchingResult.Value == null || (endIndex > this.Model.MatchingResult.Value.ChildNodesCount && endIndex > recsPerPage))
            {
                // The posted indexes are raised by one when they are stored in the model's
                // StartIndex and EndIndex.
                this.Model.StartIndex.Value = (int) this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int) endIndex + 1;
                PerformSearch(this.ModelStorageEnabled);
            }
            // The grid is redrawn for the current page whether or not a new search ran.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }


        /// <summary>
        /// Entry point for order by action.
        /// Action handler "OrderBy" on the view element (GridNavigatorExtender).
        /// Search list panel grid sort handler.
        /// </summary>
        /// <param name="columnId">Sort column ID</param>
        /// <param name="sort">Sort direction</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, EldeDexManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EldeDexLoggingSearchOrderParamDataContract? orderParam, bool? searchExecuted, string userDisplayName, DocumentTypeDataContract? documentType, string documentReference, string documentUniqueIdentifier, string logDateFrom, string logDateTo, ActionTypeLoggingDataContract? actionType, string actionDescription)
        {
            // Forwards every argument to the overridable internal handler, so derived controllers
            // can change the behavior while the public POST action stays the same.
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, userDisplayName, documentType, documentReference, documentUniqueIdentifier, logDateFrom, logDateTo, actionType, actionDescription);
        }

        /// <summary>
        /// Entry point for order by action.
        /// Action handler "OrderBy" on the view element (GridNavigatorExtender).
        /// Search list panel grid sort handler.
        /// </summary>
        /// <param name="columnId">Sort column ID</param>
        /// <param name="sort">Sort direction</param>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, EldeDexManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EldeDexLoggingSearchOrderParamDataContract? orderParam, bool? searchExecuted, string userDisplayName, DocumentTypeDataContract? documentType, string documentReference, string documentUniqueIdentifier, string logDateFrom, string logDateTo, ActionTypeLoggingDataContract? actionType, string actionDescription)
        {
            // Each posted value is held in a field so that ProcessAdvancedSearchAjaxBoundArguments
            // below can apply it, including after a model has been rebuilt.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUserDisplayName = userDisplayName;
            _advancedSearchAjaxDocumentType = documentType;
            _advancedSearchAjaxDocumentReference = documentReference;
            _advancedSearchAjaxDocumentUniqueIdentifier = documentUniqueIdentifier;
			
			// Dates are parsed with the current culture. Null, empty or unparseable text leaves
			// the date filter null instead of throwing.
			DateTime parsedLogDateFrom;
			if (DateTime.TryParse(logDateFrom, out parsedLogDateFrom)) 
			{
				_advancedSearchAjaxLogDateFrom = parsedLogDateFrom;
			}
			else
			{
				_advancedSearchAjaxLogDateFrom = null;
			}
			
			DateTime parsedLogDateTo;
			if (DateTime.TryParse(logDateTo, out parsedLogDateTo)) 
			{
				_advancedSearchAjaxLogDateTo = parsedLogDateTo;
			}
			else
			{
				_advancedSearchAjaxLogDateTo = null;
			}
            _advancedSearchAjaxActionType = actionType;
            _advancedSearchAjaxActionDescription = actionDescription;
            _currentPerspective = perspective;
            // When model storage is off and this request has no model, a model is built with
            // InitializeModel and given its page name.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Authority Data Visualizer"));
            }

            // The bound arguments are processed before the sort below, so the sort order is set
            // after them.
            ProcessAdvancedSearchAjaxBoundArguments();
            
            // A non-blank sort clears the row window, so the search runs with null indexes, and it
            // replaces the order with the one GetSortOrder derives from the sort text.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EldeDexLoggingSearchOrderParamDataContract>(sort);
            }
            // After the search the grid redraws at the current page, or at page 0 when no page
            // number is set.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Action handler "GoToPage" on the view element (GridNavigatorExtender).
        /// Search list panel grid navigation.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Reads the same SearchCriteria indexes that the result list's paging handler uses.
            long? endIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            int recsPerPage = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Same paging rule as ResultListGoToPageInternal. The checks and the search use
            // CustomQueryResult and RefreshCustomSearchGrid.
            if (this.Model.CustomQueryResult.Value == null || (endIndex > this.Model.CustomQueryResult.Value.ChildNodesCount && endIndex > recsPerPage))
            {
                this.Model.StartIndex.Value = (int) this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int) endIndex + 1;
                PerformCustomSearch();
            }
            // Redraws the custom grid at the current page. PageNumber must hold a value here,
            // because .Value is read directly.
            RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }


        /// <summary>
        /// Entry point for order by action.
        /// Action handler "OrderBy" on the view element (GridNavigatorExtender).
        /// Search list panel grid sort handler.
        /// </summary>
        /// <param name="columnId">Sort column ID</param>
        /// <param name="sort">Sort direction</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // Forwards to CustomQueryResultGridOrderByInternal, the overridable handler for
            // sorting this grid.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        
        }


        //---------------------------------------------------------------------------------
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model is
            // left as it is.
            if (!this.AvoidCallingInitTransaction)
            {
                InitEldeDexManagementModelResponseMessage responseMessage;
                // The client lives only for this one call. The response is applied to the model
                // after the client has been disposed.
                using (CertificatekbServiceClient certificatekbServiceClient = new CertificatekbServiceClient())
                {
                    InitEldeDexManagementModelRequestMessage initEldeDexManagementModelRequestMessage = new InitEldeDexManagementModelRequestMessage(this.CurrentUserContext);

                    // FillInitModelRequestMessage can add to the request, which is built from the
                    // current user context, before it is sent.
                    FillInitModelRequestMessage(initEldeDexManagementModelRequestMessage);
                    responseMessage = certificatekbServiceClient.InitEldeDexManagementModel(initEldeDexManagementModelRequestMessage);
                }
                FillModel(responseMessage);

                // The page name is looked up in the screen labels for ScreenCode, with the given
                // text passed in as well.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Authority Data Visualizer"));

            }
        }
    }

}
