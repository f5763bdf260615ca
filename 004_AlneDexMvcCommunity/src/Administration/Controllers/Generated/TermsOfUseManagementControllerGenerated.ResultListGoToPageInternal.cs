#pragma warning disable 1591

using System;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller class for Views Terms & Conditions.
    /// </summary>
    public abstract partial class TermsOfUseManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementModel>
    {
        
        /// <summary>
        /// Method that performs the logic for the Results Navigation Grid Action GoToPage for the Matching Results
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
        {
            // The functionality for this action follows the following pattern: 
            // 1 - Check if the Last Page of the current search results has reached;
            // if not:            
            // 2 - Update the paging parameters and perform the search;
            // in all cases:        
            // 3 - Refresh the results grid with the page number received. 
            long? endIdx = base.Model.SearchCriteria.Value.EndIdx.Value;
            // The grid's page size falls back to the DefaultGridPageSize app setting when the
            // model has no end index; int.Parse throws if that setting is absent or not an
            // integer.
            int endIndex = ((base.Model.EndIndex.HasValue) ? base.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            // A new search runs when nothing has been fetched yet, or when the requested end index
            // lies beyond both the rows already held and the current page size. Otherwise the page
            // is served from the results already loaded.
            if (((base.Model.MatchingResult.Value == null) 
                        || ((endIdx > base.Model.MatchingResult.Value.ChildNodesCount)
                        && (endIdx > endIndex))))
            {
                // The stored criteria hold a zero-based range while the model indexes are
                // one-based, so both bounds are shifted by one; for example a criteria range of 0
                // to 19 becomes 1 to 20.
                base.Model.StartIndex.Value = (int)(base.Model.SearchCriteria.Value.StartIdx.Value + 1);
                base.Model.EndIndex.Value = (int)endIdx.Value + 1;
                // Passing ModelStorageEnabled lets the search keep its results in the stored model
                // only when storage is on for this controller.
                this.PerformSearch(ModelStorageEnabled);
            }
            // PageNumber must already be set here, because Value.Value throws on a null page
            // number.
            this.RefreshMatchingResultsGrid(base.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Action OrderBy for the Administration.TermsAndConditionsManagement.SearchResults Grid.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, Nullable<AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, Nullable<AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract> target, Nullable<int> publishedVersion, string publicationDateFrom)
        {
            return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, target, publishedVersion, publicationDateFrom);
        }
        
        /// <summary>
        /// Protected method that performs the logic for the OrderBy action for the Administration.TermsAndConditionsManagement.SearchResults Grid.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, Nullable<AlneDex.Mvc.Community.Administration.Models.TermsOfUseManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, Nullable<AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract> target, Nullable<int> publishedVersion, string publicationDateFrom)
        {
            // Each query-string argument is cached in a field before the model exists, so that
            // ProcessAdvancedSearchAjaxBoundArguments can copy them onto the model after it is
            // initialized.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxTarget = target;
            this._advancedSearchAjaxPublishedVersion = publishedVersion;
            System.DateTime ___publicationDateFromParsed;
            // An empty, missing or unparsable date leaves the filter null instead of failing the
            // request. Parsing follows the server's current culture.
            if (System.DateTime.TryParse(publicationDateFrom, out ___publicationDateFromParsed))
            {
                this._advancedSearchAjaxPublicationDateFrom = ___publicationDateFromParsed;
            }
            else
            {
                this._advancedSearchAjaxPublicationDateFrom = default(System.DateTime?);
            }
            this._currentPerspective = perspective;
            // Without model storage, nothing survives between requests, so the model is rebuilt
            // here before the cached arguments are applied.
            if (((this.ModelStorageEnabled 
                        == false) 
                        && (base.Model == null)))
            {
                // This branch only runs when perspective is null, and it assigns the same value
                // again.
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                // InitializeModel(false) is given the same value that the surrounding check has
                // just confirmed ModelStorageEnabled holds.
                this.InitializeModel(false);
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Terms & Conditions"));
            }
            // This call must come after model initialization, because it writes onto the model.
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // A new sort order clears the paging bounds, so the search starts again from the first
            // page of the reordered results.
            if ((string.IsNullOrWhiteSpace(sort) == false))
            {
                base.Model.StartIndex.Value = default(int?);
                base.Model.EndIndex.Value = default(int?);
                base.Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<AlneDex.Services.Community.Contracts.Administration.TermsOfUseSearchOrderParamDataContract>(sort);
            }
            // The search always runs without storing, even when model storage is enabled. A
            // re-sorted list must be fetched fresh rather than reused.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // Unlike the go-to-page actions, a missing page number falls back to 0 here.
            this.RefreshMatchingResultsGrid(base.Model.PageNumber.Value.GetValueOrDefault(0));
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Method that performs the logic for the Matching Results Navigation Grid Action GoToPage for the Custom Query Results.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // The functionality for this action follows the following pattern: 
            // 1 - Check if the Last Page of the current search results has reached;
            // if not:            
            // 2 - Update the paging parameters and perform the search;
            // in all cases:        
            // 3 - Refresh the results grid with the page number received.
            long? endIdx = base.Model.SearchCriteria.Value.EndIdx.Value;
            // This has the same page-size fallback as the results grid, and the same parse failure
            // when the setting is missing.
            int endIndex = ((base.Model.EndIndex.HasValue) ? base.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            // This uses the same last-page check as ResultListGoToPageInternal, on the
            // CustomQueryResult data.
            if (((base.Model.CustomQueryResult.Value == null) 
                        || ((endIdx > base.Model.CustomQueryResult.Value.ChildNodesCount)
                        && (endIdx > endIndex))))
            {
                // The zero-based criteria range becomes one-based model indexes here.
                base.Model.StartIndex.Value = (int)(base.Model.SearchCriteria.Value.StartIdx.Value + 1);
                base.Model.EndIndex.Value = (int)endIdx.Value + 1;
                this.PerformCustomSearch();
            }
            this.RefreshCustomSearchGrid(base.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Action OrderBy for the Administration.TermsAndConditionsManagement.QueryResult Grid.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Initializes the model by calling the service's init operation before the controller actions are executed.
        /// </summary>
        protected override void InitModelInternal()
        {
            // Derived controllers can set AvoidCallingInitTransaction to skip the service round
            // trip and the page title, for example when they build the model themselves.
            if ((this.AvoidCallingInitTransaction == false))
            {
                AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseManagementModelResponseMessage ___response = null;
                // The using block disposes the client once the call returns. FillModel runs after
                // disposal, so it must depend only on the response.
                using (AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient ___serviceClient = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseManagementModelRequestMessage ___request = new AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseManagementModelRequestMessage(this.CurrentUserContext);
                    // This hook lets partial or derived code add fields to the request after the
                    // user context has been set.
                    this.FillInitModelRequestMessage(___request);
                    ___response = ___serviceClient.InitTermsOfUseManagementModel(___request);
                }
                this.FillModel(___response);
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Terms & Conditions"));
            }
        }
    }
}

#pragma warning restore 1591
