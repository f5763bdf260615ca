/*
 * Drives a content management screen with two result grids: the matching-results grid and the
 * custom-query grid. It covers resetting to the folder view, paging and reordering those grids,
 * and building the model through an events service call. Both paging handlers re-run a search only
 * when the requested end index lies beyond the rows already held and beyond the screen's end
 * index; otherwise they just redraw the current page. Model fields such as StartIndex, EndIndex,
 * PageNumber and SearchCriteria carry the paging state between these calls. The ordering handler
 * first copies every request argument into the _advancedSearchAjax fields and only then calls
 * ProcessAdvancedSearchAjaxBoundArguments.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using EventsServiceClient = AlneDex.Services.Community.Contracts.Events.EventsServiceClient;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<EmailContentManagementModel>
    {
		/// <summary>
		/// Returns the screen to the folder perspective on page 0 with a freshly run custom search.
		/// InitializeFieldsPartial comes before the grid, folder and title refreshes, and
		/// WriteFieldsPartial comes last.
		/// </summary>
		private void ResetCustomFolderManagement()
        {
            this.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // The end index defaults to the configured page size, so a setting of "20" gives rows
            // 1 to 20. int.Parse throws if the setting is missing or not a number.
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The custom result is replaced with an empty tree before searching, so no rows from
            // an earlier query stay in the grid.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            // SearchExecuted is cleared after the search has run, so this reset is not flagged as
            // a user-executed search.
            this.Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The grid title is fixed text here rather than a looked-up screen label.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
		
        #region ResultList ResultGrid Controller Actions

        /// <summary>
        /// Callback triggered when the ResultList Grid next/previous/pager has been
        /// interacted with.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            // If the model holds no end index, the configured page size stands in for it in the
            // comparison below.
            var screenEndIndxVal = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new fetch is needed when nothing is loaded, or when the requested end is past both
            // the loaded row count and the screen end. For example, with 20 rows loaded, a screen
            // end of 20 and EndIdx 40, a search runs; with EndIdx 15, only a redraw happens.
            if (this.Model.MatchingResult.Value == null
                ||  (endIdx > this.Model.MatchingResult.Value.ChildNodesCount && endIdx > screenEndIndxVal))
            {
                // The criteria indices are shifted by one into the model's indices, so StartIdx 20
                // and EndIdx 40 become 21 and 41. Both criteria values must be set, or .Value
                // throws.
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                this.Model.EndIndex.Value = (int)endIdx.Value + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // PageNumber must have a value here, because .Value throws on an empty nullable.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

            return new EmptyResult();
			
        }

        /// <summary>
        /// Callback triggered when a column element in the ResultList Result Grid has been ordered
        /// by user interaction.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(String columnId, String sort, EmailContentManagementPerspectiveEnum? perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate)
        {
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber , startIdx , endIdx , currentPagingStyle , displayAdvancedParams , orderParam , searchExecuted , name , description , bodyHTMLCode , templateName , language , titleHTMLCode , createDate , versionDate);        
		}

        /// <summary>
        /// Every argument is stored in a field before the model is touched, since the model may not
        /// exist until InitializeModel runs below.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, EmailContentManagementPerspectiveEnum? perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate)
        {
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxBodyHTMLCode = bodyHTMLCode;
            this._advancedSearchAjaxTemplateName = templateName;
            this._advancedSearchAjaxLanguage = language;
            this._advancedSearchAjaxTitleHTMLCode = titleHTMLCode;
            DateTime createDateParsed;
            // An unparseable or null date string becomes null instead of raising an error, which
            // leaves that date criterion unset.
            if (DateTime.TryParse(createDate, out createDateParsed))
            {
                this._advancedSearchAjaxCreateDate = createDateParsed;
            }
            else
            {
                this._advancedSearchAjaxCreateDate = null;
            }
            DateTime versionDateParsed;
            if (DateTime.TryParse(versionDate, out versionDateParsed))
            {
                this._advancedSearchAjaxVersionDate = versionDateParsed;
            }
            else
            {
                this._advancedSearchAjaxVersionDate = null;
            }

            this._currentPerspective = perspective;
            // A new model is built only when model storage is off and no model exists yet.
            // Otherwise the existing model is reused.
            if (!ModelStorageEnabled && this.Model == null)
            {
				if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                 	InitializeModel(false);
					this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Content Management"));
            }            
            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-empty sort clears both model indices and replaces the order parameter. An
            // empty or blank sort keeps the previous order and indices.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EmailContentIndexedSearchOrderParamDataContract>(sort);
            }
            // This always searches with false, whereas the paging handler passes
            // ModelStorageEnabled.
            PerformSearch(false);
           	InitializeFieldsPartial();
            // GetValueOrDefault(0) falls back to the first page when no page number was bound,
            // unlike the paging handlers.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Works like ResultListGoToPageInternal, but against CustomQueryResult, and it re-runs the
        /// custom search instead of the standard one.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            var screenEndIndxVal = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (this.Model.CustomQueryResult.Value == null
                ||  (endIdx > this.Model.CustomQueryResult.Value.ChildNodesCount && endIdx > screenEndIndxVal))
            {
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                this.Model.EndIndex.Value = (int)endIdx.Value + 1;
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);

            return new EmptyResult();
			
        }

        /// <summary>
        /// Accepts GET only. It forwards just the column and sort, so this grid's reordering
        /// depends on state already in the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Sets the default values for the EmailContentManagement model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the whole service call is skipped,
            // including setting the page name.
            if (!AvoidCallingInitTransaction)
            {
                InitEmailContentManagementModelResponseMessage response = null;
                // The using block disposes the client once the call returns. The response is
                // declared outside the block so it can be used afterwards.
                using (EventsServiceClient serviceClient = new EventsServiceClient())
                {
                    InitEmailContentManagementModelRequestMessage requestMessage = new InitEmailContentManagementModelRequestMessage(this.CurrentUserContext);
                    // The request is built from the current user context, and
                    // FillInitModelRequestMessage adds to it before it is sent.
                    FillInitModelRequestMessage(requestMessage);
                    response = serviceClient.InitEmailContentManagementModel(requestMessage);
                }
        
                // The model is filled from the response after the client has been disposed.
                FillModel(response);
				
				
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Content Management"));
            }
        }

        #endregion Private methods
    }
}
