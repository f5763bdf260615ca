/*
 * Holds part of the award management controller's paging, sorting and model-setup logic. Grid
 * actions first write the request values into the shared Model, run a search, then redraw the grid
 * through the matching Refresh method and return an empty result, so the page is updated as a
 * partial rather than reloaded. Two result sets are kept apart: the main matching results, fetched
 * by PerformSearch, and the custom query results, fetched by PerformCustomSearch. Model setup
 * calls the tendering service once and fills the Model from its reply, unless
 * AvoidCallingInitTransaction is set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.EntitiesBase.Enums;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Json;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Model;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.DataSheetManager;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Archive.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Archive.Client;
    public  abstract partial class AwardManagementControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel>
    {
        /// <summary>
        /// Returns the custom folder view to its first page, with an empty result tree, and reruns
        /// the custom search before redrawing the grid, folder widget and title.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            // The perspective is chosen from the folder name first, so the search below runs under
            // that perspective.
            base.Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The window starts as 1 to DefaultGridPageSize, for example 1 to 20 when the setting
            // is 20; Int32.Parse throws if that app setting is missing or not a whole number.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            // This is set after the search, so the view treats the folder as not yet searched even
            // though rows were loaded.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            // Redraws from page 0, to match the page number reset above.
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            // Fields are written out last, after the title and grids have been changed.
            WriteFieldsPartial();
        }

    /// <summary>
    /// Go To Page.
    /// </summary>
    /// <returns>Next Action.</returns>
    protected virtual ActionResult ResultListGoToPageInternal()
    {
                            var idx = Model.SearchCriteria.Value.EndIdx.Value;
            // When the model has no end index, the configured default page size is used.
            int end = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
// Example: 20 rows loaded, end index 20 and a requested end of 40 gives a refetch; a requested end
// of 15 does not, and the page is drawn from memory.
if(Model.MatchingResult.Value == null || (idx > Model.MatchingResult.Value.ChildNodesCount  &&idx > end))

{
    // The request's zero-based indices become the model's one-based ones, so StartIdx 20 and
    // EndIdx 40 give a window of 21 to 41.
    Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
    Model.EndIndex.Value = (int)idx + 1;
    PerformSearch(ModelStorageEnabled);
}
// PageNumber must hold a value here, or reading it throws.
RefreshMatchingResultsGrid((int)Model.PageNumber.Value.Value);
return new EmptyResult();
    }
    
    /// <summary>
    /// Results list grid column order.
    /// </summary>
    /// <param name="columnId">Column Id.</param>
    /// <param name="sort">Sort Mode.</param>
    /// <param name="perspective">Parameter Perspective.</param>
    /// <param name="allWords2Search">Parameter AllWords2Search.</param>
    /// <param name="pageNumber">Parameter PageNumber.</param>
    /// <param name="startIdx">Parameter StartIdx.</param>
    /// <param name="endIdx">Parameter EndIdx.</param>
    /// <param name="currentPagingStyle">Parameter CurrentPagingStyle.</param>
    /// <param name="displayAdvancedParams">Parameter DisplayAdvancedParams.</param>
    /// <param name="orderParam">Parameter OrderParam.</param>
    /// <param name="searchExecuted">Parameter SearchExecuted.</param>
    /// <param name="uniqueIdentifier">Parameter UniqueIdentifier.</param>
    /// <param name="buyerDossierUniqueIdentifier">Parameter BuyerDossierUniqueIdentifier.</param>
    /// <param name="requestUniqueIdentifier">Parameter RequestUniqueIdentifier.</param>
    /// <param name="createDateFrom">Parameter CreateDateFrom.</param>
    /// <param name="createDateTo">Parameter CreateDateTo.</param>
    /// <returns>Next Action</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort , AwardManagementPerspectiveEnum? perspective , string allWords2Search , int? pageNumber , long? startIdx , long? endIdx , int? currentPagingStyle , bool? displayAdvancedParams , AwardSearchOrderParamDataContract? orderParam , bool? searchExecuted , string uniqueIdentifier , string buyerDossierUniqueIdentifier , string requestUniqueIdentifier , string createDateFrom , string createDateTo )
        
        {
            return ResultListOrderByInternal( columnId,  sort , perspective , allWords2Search , pageNumber , startIdx , endIdx , currentPagingStyle , displayAdvancedParams , orderParam , searchExecuted , uniqueIdentifier , buyerDossierUniqueIdentifier , requestUniqueIdentifier , createDateFrom , createDateTo );
        }
        
        /// <summary>
        /// Stores the posted search arguments in fields, rebuilds the model if none is stored,
        /// applies a new sort order when one is given, then searches and redraws the results grid.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort , AwardManagementPerspectiveEnum? perspective , string allWords2Search , int? pageNumber , long? startIdx , long? endIdx , int? currentPagingStyle , bool? displayAdvancedParams , AwardSearchOrderParamDataContract? orderParam , bool? searchExecuted , string uniqueIdentifier , string buyerDossierUniqueIdentifier , string requestUniqueIdentifier , string createDateFrom , string createDateTo )
        {
            // These fields are read by ProcessAdvancedSearchAjaxBoundArguments below, so they must
            // be set before that call.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _advancedSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
            DateTime createDateFromParsed;
            // A date that is empty, null or cannot be parsed clears the filter to null instead of
            // failing the request.
            if (DateTime.TryParse(createDateFrom, out createDateFromParsed))
            {
                _advancedSearchAjaxCreateDateFrom = createDateFromParsed;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime createDateToParsed;
            if (DateTime.TryParse(createDateTo, out createDateToParsed))
            {
                _advancedSearchAjaxCreateDateTo = createDateToParsed;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            // The perspective is stored before the model is built, so InitializeModel can see it.
            _currentPerspective = perspective;
            // When models are not kept between requests, a fresh model is built here with default
            // arguments and given its page title.
            if (!ModelStorageEnabled && Model == null)
            {
                                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, null, null ,null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Procedure Awards Management"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            if (!string.IsNullOrWhiteSpace(sort))
            {
                // A new sort clears the paging window, so the search is not limited to the window
                // loaded under the old order.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<AwardSearchOrderParamDataContract>(sort);
            }
            // The search runs on every call, whether or not a sort was given.
            PerformSearch(false);
            InitializeFieldsPartial();
            // Redraws the current page, or page 0 if none is set.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
            
        }
    /// <summary>
    /// Go To Page.
    /// </summary>
    /// <returns>Next Action.</returns>
    protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
    {
                            // Uses the same rule as the results list: it reads SearchCriteria and
                            // CustomQueryResult, and refetches only when the
                            // requested end lies past both the loaded rows and the current end
                            // index.
                            var idx = Model.SearchCriteria.Value.EndIdx.Value;
            // Falls back to the configured default page size when the model has no end index.
            int end = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
if(Model.CustomQueryResult.Value == null || (idx > Model.CustomQueryResult.Value.ChildNodesCount  &&idx > end))

{
    // Converts the zero-based criteria indices to the model's one-based window before rerunning
    // the custom search.
    Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
    Model.EndIndex.Value = (int)idx + 1;
    PerformCustomSearch();
}
// PageNumber must hold a value here, or reading it throws.
RefreshCustomSearchGrid((int)Model.PageNumber.Value.Value);
return new EmptyResult();
    }
        
        /// <summary>
        /// Custom Query Result Grid column order.
        /// </summary>
        /// <param name="columnId">Column Id.</param>
        /// <param name="sort">Sort Mode.</param>
        /// <returns>Next Action</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort  )
        
        {
            return CustomQueryResultGridOrderByInternal( columnId,  sort   );
        }
        
        /// <summary>
        /// Initialize Model Internal.
        /// </summary>        
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitAwardManagementModelResponseMessage responseMessage = null;
                using (var proxyClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                                        // The request carries the current user context;
                                        // FillInitModelRequestMessage can add more values before
                                        // it is sent.
                                        InitAwardManagementModelRequestMessage requestMessage = new InitAwardManagementModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = proxyClient.InitAwardManagementModel(requestMessage);
                }
                // The service client is already disposed here, so FillModel works only on the
                // reply it returned.
                FillModel(responseMessage);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Procedure Awards Management"));
            }
        }
    }
}
