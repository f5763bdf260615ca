/*
 * Handles paging, sorting and model setup for a relative evaluation scale management screen, for
 * both the main result list and a custom query grid. The go-to-page methods compare the requested
 * end index with what is already loaded, search again only when needed, and then redraw the grid
 * for the current page. The order-by actions copy their arguments into controller fields and
 * create a model when none is present. They then apply any new sort and rerun the search. Model
 * setup calls the evaluation scale service and fills the model from its reply.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    
    
    public abstract partial class @RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementModel>
    {
        
        #region Protected Methods
        
        protected virtual System.Web.Mvc.ActionResult @ResultListGoToPageInternal()
        {
            // The end index the client asked for; it is tested below against the rows already
            // loaded and against the current window end.
            var endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            // The current window end, or the DefaultGridPageSize app setting when none is set yet;
            // int.Parse throws if that setting is missing or not a number.
            int newEndIdx = this.Model.EndIndex.Value.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            //Safeguard to avoid exceeds query indexes and refresh only correct sections of the screen
            if (Model.MatchingResult.Value == null || !(endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > newEndIdx))
            {
                // Reached when nothing is loaded yet, or when the requested end is not past both
                // the loaded row count and the window end. Example: with 20 rows loaded, a window
                // end of 20 and a requested end of 39, the search is skipped and the grid is only
                // redrawn. With a requested end of 19, the search runs again with EndIndex 20.
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                // Both window bounds are set one above the search criteria indices before the
                // search reads them.
                this.Model.EndIndex.Value = (int)endIdx + 1;
                // Passes ModelStorageEnabled, while the order-by path always passes false.
                PerformSearch(ModelStorageEnabled);
            }
            // Runs whether or not a search happened; PageNumber must hold a value here or .Value
            // throws.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// GET action that only forwards every argument to the overridable
        /// ResultListOrderByInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult @ResultListOrderBy(
                    string @columnId, 
                    string @sort, 
                    AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementPerspectiveEnum? @perspective, 
                    string @allWords2Search, 
                    int? @pageNumber, 
                    long? @startIdx, 
                    long? @endIdx, 
                    int? @currentPagingStyle, 
                    bool? @displayAdvancedParams, 
                    AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract? @orderParam, 
                    bool? @searchExecuted, 
                    string @name, 
                    string @description, 
                    AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract? @inputType)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, inputType);
        }
        
        /// <summary>
        /// Stages the arguments in fields, makes sure a model exists, applies the sort if one is
        /// given, then searches and refreshes the fields partial and the grid.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult @ResultListOrderByInternal(
                    string @columnId, 
                    string @sort, 
                    AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementPerspectiveEnum? @perspective, 
                    string @allWords2Search, 
                    int? @pageNumber, 
                    long? @startIdx, 
                    long? @endIdx, 
                    int? @currentPagingStyle, 
                    bool? @displayAdvancedParams, 
                    AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract? @orderParam, 
                    bool? @searchExecuted, 
                    string @name, 
                    string @description, 
                    AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract? @inputType)
        {
            // The arguments are stored in fields rather than passed on;
            // ProcessAdvancedSearchAjaxBoundArguments is called only after all of them are set.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxInputType = inputType;
            _currentPerspective = perspective;
            // With model storage off and no model yet, a model is initialized here and given the
            // screen label as its page name.
            if (!ModelStorageEnabled && this.Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            
            // A blank sort leaves the window and order as they are. A new sort clears both window
            // bounds and stores the order parsed from the sort text.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract>(sort);
            }
            // Always searches with false here, unlike the go-to-page path.
            PerformSearch(false);
            
            InitializeFieldsPartial();
            // A missing page number becomes page 0, so this path does not throw on null.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0)); //not so pretty, just to avoid the null conditions
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Same window check as ResultListGoToPageInternal, but measured against the custom query
        /// result and using the custom search and custom grid refresh.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult @CustomQueryResultGridGoToPageInternal()
        {
            var endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            int newEndIdx = this.Model.EndIndex.Value.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            //Safeguard to avoid exceeds query indexes and refresh only correct sections of the screen
            if (Model.CustomQueryResult.Value == null || !(endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > newEndIdx))
            {
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)endIdx + 1;
                PerformCustomSearch();
            }
            // PageNumber must hold a value here as well.
            RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// GET action that forwards only the column and sort to
        /// CustomQueryResultGridOrderByInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult @CustomQueryResultGridOrderBy(
                    string @columnId, 
                    string @sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.InitRelativeEvaluationScaleManagementModelResponseMessage finalResponse = null;
                // The using block disposes the client before FillModel reads the response, so the
                // model is filled only from the returned message.
                using (AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.EvaluationScaleServiceClient client = new AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.EvaluationScaleServiceClient())
                {
                    AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.InitRelativeEvaluationScaleManagementModelRequestMessage request = new AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.InitRelativeEvaluationScaleManagementModelRequestMessage(CurrentUserContext);
                    // The request is built from the current user context and then passed to
                    // FillInitModelRequestMessage before the service call.
                    FillInitModelRequestMessage(request);
                    finalResponse = client.InitRelativeEvaluationScaleManagementModel(request);
                }
                FillModel(finalResponse);
                // Set after FillModel, so this page name replaces any name set while filling; the
                // literal text is passed with ScreenCode to look up the label.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
            }
        }
        
        #endregion Protected Methods
    }
    
}
