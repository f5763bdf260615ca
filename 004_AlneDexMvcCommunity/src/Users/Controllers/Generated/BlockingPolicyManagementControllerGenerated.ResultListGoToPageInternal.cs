/*
 * Pages and sorts the blocking-policy screen's two result grids and loads that screen's initial
 * model from the users service. Go-to-page handlers reuse rows already in the model and run a new
 * search only when the requested end index passes both the loaded row count and the grid page
 * size. The list order-by handler copies every posted search argument into controller fields,
 * builds a model when none is stored, applies any sort and searches again. The go-to-page handlers
 * and the list order-by handler refresh their grid and return an EmptyResult.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Languages and namespaces

    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web.Mvc;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.SOA;
   using AlneDex.Services.Community.Contracts.Users;

    #endregion


    public abstract partial class BlockingPolicyManagementControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementModel>
    {
        #region Fields


        #endregion


        #region Properties


        #endregion


        #region Methods




        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // The requested end index comes from the search criteria, not from the grid's current
            // bounds.
            var customEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size is the model's end index when set, otherwise the DefaultGridPageSize
            // app setting; int.Parse throws if that setting is missing or not numeric.
            int defaultGridPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A search runs only when no result is loaded yet, or when the requested end passes
            // both the loaded rows and the page size. Example: 50 rows loaded, page size 20,
            // requested end 60 gives a fetch; a requested end of 40 reuses the loaded rows.
            if (Model.MatchingResult.Value == null || (customEndIdx > Model.MatchingResult.Value.ChildNodesCount && customEndIdx > defaultGridPageSize))
            {
                // Each criteria index is shifted up by one for the model bounds. Example: StartIdx
                // 40 and EndIdx 59 become StartIndex 41 and EndIndex 60.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)customEndIdx + 1;
                this.PerformSearch(this.ModelStorageEnabled);
            }
            // The posted page is redrawn whether or not a new search ran.
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// This POST-only action passes its arguments unchanged to the overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(String columnId, string sort, BlockingPolicyManagementPerspectiveEnum? perspective, String allWords2Search , Int32? pageNumber , Int64? startIdx , Int64? endIdx , Int32? currentPagingStyle , Boolean? displayAdvancedParams , BlockingPolicySearchOrderParamDataContract? orderParam , Boolean? searchExecuted , String policyName , Int64? company , String companyText , BaseStateDataContract? state )
        {
            return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search , pageNumber , startIdx , endIdx , currentPagingStyle , displayAdvancedParams , orderParam , searchExecuted , policyName , company , companyText , state );
        }

        protected virtual ActionResult ResultListOrderByInternal(String columnId, string sort, BlockingPolicyManagementPerspectiveEnum? perspective, String allWords2Search , Int32? pageNumber , Int64? startIdx , Int64? endIdx , Int32? currentPagingStyle , Boolean? displayAdvancedParams , BlockingPolicySearchOrderParamDataContract? orderParam , Boolean? searchExecuted , String policyName , Int64? company , String companyText , BaseStateDataContract? state )
        {
            // The posted values are kept in fields so ProcessAdvancedSearchAjaxBoundArguments,
            // called further down, can apply them to the search criteria.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxPolicyName = policyName;
            this._advancedSearchAjaxCompany = company;
            this._advancedSearchAjaxCompanyText = companyText;
            this._advancedSearchAjaxState = state;
            this._currentPerspective = perspective;
            // With model storage off there is no saved model between requests, so a new one is
            // built and its page title is set from the screen label.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Blocking Policies"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // A non-empty sort clears both paging bounds so the search starts again from the
            // start, and the sort text becomes the typed order parameter.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<BlockingPolicySearchOrderParamDataContract>(sort);
            }
            
            this.PerformSearch(false);
            InitializeFieldsPartial();
            // When no page number is set, page 0 is refreshed.
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        
        /// <summary>
        /// Uses the same reuse-or-fetch rule as the main list, but checks the custom query result
        /// and runs the custom search.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Example: StartIdx 0 and EndIdx 19 would give StartIndex 1 and EndIndex 20 if a fetch
            // is needed.
            var customEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int defaultGridPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (Model.CustomQueryResult.Value == null || (customEndIdx > Model.CustomQueryResult.Value.ChildNodesCount && customEndIdx > defaultGridPageSize))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)customEndIdx + 1;
                this.PerformCustomSearch();
            }
            this.RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(String columnId, string sort )
        {
            return this.CustomQueryResultGridOrderByInternal(columnId, sort );
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is set, nothing is loaded and the page name is left
        /// unset.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitBlockingPolicyManagementModelResponseMessage response = null;
                // The using block disposes the service client once the response arrives, before
                // that response is copied into the model.
                using (UsersServiceClient client = new UsersServiceClient())
                {
                    InitBlockingPolicyManagementModelRequestMessage request = new InitBlockingPolicyManagementModelRequestMessage(this.CurrentUserContext);
                    // The request starts from the current user context and can be extended by
                    // FillInitModelRequestMessage before it is sent.
                    this.FillInitModelRequestMessage(request);
                    response = client.InitBlockingPolicyManagementModel(request);
                }
                this.FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Blocking Policies"));
            }
        }


        #endregion

        #region Page actions


        #endregion


    }
}
