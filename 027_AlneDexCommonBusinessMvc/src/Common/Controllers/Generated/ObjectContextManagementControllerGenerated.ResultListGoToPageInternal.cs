/*
 * Serves the paging, column-ordering and initialization actions of the object-context management
 * screen, filling its model from a common service. The go-to-page methods compare the requested
 * end index with the rows already loaded and search again only when more rows are needed, then
 * redraw their grid. Ordering first stores the request's bound arguments in controller fields and
 * builds a model if none exists. It then applies any sort, searches and redraws the result grid.
 * Model setup calls the service only when `AvoidCallingInitTransaction` is not true.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    
    
    public abstract partial class ObjectContextManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementModel>
    {
        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
        {
            // End index the client asked for. When it is null, the lifted comparisons below are
            // false, so only a missing result can trigger a new search.
            long? _lastResultEndIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            // Uses the model's end index as the grid size, or else the `DefaultGridPageSize` app
            // setting. `int.Parse` throws if that setting is absent or not numeric.
            int currentGridSize = ((this.Model.EndIndex.HasValue) ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            // Searches again when there is no result yet, or when the requested end lies past both
            // the loaded node count and the grid size. For example, EndIdx 40 with 20 loaded nodes
            // and a grid of 20 searches; EndIdx 15 does not.
            if (((this.Model.MatchingResult.Value == null) 
                        || ((_lastResultEndIdx > this.Model.MatchingResult.Value.ChildNodesCount) 
                        && (_lastResultEndIdx > currentGridSize))))
            {
                // Both bounds are shifted up by one, e.g. StartIdx 20 and EndIdx 40 become
                // StartIndex 21 and EndIndex 41.
                this.Model.StartIndex.Value = ((int)(this.Model.SearchCriteria.Value.StartIdx.Value + 1));
                this.Model.EndIndex.Value = ((int)(_lastResultEndIdx.Value + 1));
                this.PerformSearch(this.ModelStorageEnabled);
            }
            // Needs a page number in the model, since `.Value` is read without a null check.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string fieldName, string objectClassName)
        {
            // Delegates to the virtual method so a subclass can change the behaviour while keeping
            // the routed action.
            return this.ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, fieldName, objectClassName);
        }
        
        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, System.Nullable<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string fieldName, string objectClassName)
        {
            // Every bound argument is stored in a field before the argument processing below runs,
            // so it must see this request's values.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxFieldName = fieldName;
            this._advancedSearchAjaxObjectClassName = objectClassName;
            this._currentPerspective = perspective;
            // A model is only built here when storage is disabled and no model exists yet;
            // otherwise the existing model is used.
            if (((this.ModelStorageEnabled != true) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue != true))
            {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, null, null, null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Object Context Management"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears both index bounds and sets the order parameter, so the new
            // search runs with the new order instead of the old window.
            if ((string.IsNullOrWhiteSpace(sort) != true))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract>(sort);
            }
            // Unlike the go-to-page path, this search always passes false rather than
            // `ModelStorageEnabled`.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // Falls back to page 0 when no page number is set.
            this.RefreshMatchingResultsGrid((this.Model.PageNumber.Value ?? 0));
            return new System.Web.Mvc.EmptyResult();
        }
        
        /// <summary>
        /// Same window check as the result-list paging, applied to the custom query result and its
        /// custom search.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? _lastResultEndIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            int currentGridSize = ((this.Model.EndIndex.HasValue) ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            if (((this.Model.CustomQueryResult.Value == null) 
                        || ((_lastResultEndIdx > this.Model.CustomQueryResult.Value.ChildNodesCount) 
                        && (_lastResultEndIdx > currentGridSize))))
            {
                this.Model.StartIndex.Value = ((int)(this.Model.SearchCriteria.Value.StartIdx.Value + 1));
                this.Model.EndIndex.Value = ((int)(_lastResultEndIdx.Value + 1));
                this.PerformCustomSearch();
            }
            this.RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }
        
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // Passes only the column and sort on to the overridable method.
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        
        protected override void InitModelInternal()
        {
            // When this flag is true, no service call is made and the model is left as it is.
            if ((this.AvoidCallingInitTransaction != true))
            {
                AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextManagementModelResponseMessage svcResult = null;
                // The `using` block disposes the client right after the call; the response is kept
                // in `svcResult` for use afterwards.
                using (AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient svcCaller = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
                {
                    AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextManagementModelRequestMessage svcRequest = new AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextManagementModelRequestMessage(this.CurrentUserContext);
                    // The request carries the current user context and is then completed by
                    // `FillInitModelRequestMessage` before it is sent.
                    this.FillInitModelRequestMessage(svcRequest);
                    svcResult = svcCaller.InitObjectContextManagementModel(svcRequest);
                }
                // The model is filled from the response only after the client has been disposed,
                // then its page name is set from the screen label.
                this.FillModel(svcResult);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Object Context Management"));
            }
        }
    }
}

#pragma warning restore 1591
