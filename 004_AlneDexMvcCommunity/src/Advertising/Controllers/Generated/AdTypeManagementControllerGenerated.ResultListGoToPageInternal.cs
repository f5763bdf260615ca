using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.Translator.Services.Contracts.Translation;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using AlneDex.Mvc.Community.Shared;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Base controller class that contains logic concerning search operations for type management.
    /// This class was generated based on principals allowing extensible architecture, so it shouldn't be modified.
    /// </summary>
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel>
    {
        #region "Controller action methods" 

        #region "Results List"
        #region  "Go to Page"
        /// <summary>
        /// Controller action method that handle go to page index operation 
        /// </summary>
        /// <returns>Empty view result</returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
   
            // Refetch only when nothing is loaded yet, or when the requested end index is past
            // both the rows already held and the default page size. For example, with 20 rows
            // held, a page size of 10 and an EndIdx of 30, the search runs again.
            // SearchCriteria.EndIdx must have a value here, or reading .Value throws
            // InvalidOperationException.
            long? lastEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The DefaultGridPageSize app setting must exist and parse as an int when
            // Model.EndIndex is unset, or int.Parse throws.
            int defaultPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(Model.MatchingResult.Value == null || ((lastEndIdx > Model.MatchingResult.Value.ChildNodesCount) && (lastEndIdx > defaultPageSize)))
            { 
                // Criteria indices are shifted by one into the model's indices. For example,
                // StartIdx 10 and EndIdx 19 become StartIndex 11 and EndIndex 20. Both long values
                // are narrowed to int.
                Model.StartIndex.Value = (int) Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int) lastEndIdx.Value + 1;
                // This call persists the model only when model storage is enabled.
                PerformSearch(ModelStorageEnabled);
            }
            // PageNumber must have a value here. The grid is redrawn whether or not a new search
            // ran.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        #endregion
        #region  "Order By"
        /// <summary>
        /// Controller action method that handle order by results list        
        /// </summary>
        /// <param name="columnId">column id</param>
        /// <param name="sort">asc or desc</param>
        /// <param name="perspective">Perspective</param>
        /// <param name="allWords2Search">All words to search</param>
        /// <param name="pageNumber">Page Number</param>
        /// <param name="startIdx">Start index</param>
        /// <param name="endIdx">End index</param>
        /// <param name="currentPagingStyle">Current Paging Style</param>
        /// <param name="displayAdvancedParams">Display Advanced Parameters</param>
        /// <param name="orderParam">Order Param</param>
        /// <param name="searchExecuted">Search Executed</param>
        /// <param name="name">Name</param>
        /// <param name="format">Format</param>
        /// <param name="displayTextOnly">Display Text Only</param>
        /// <returns>Empty view result</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, AdTypeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract? format, bool? displayTextOnly)
        {
            // The public action only forwards to the virtual method, so derived controllers can
            // change the behaviour without touching the routed signature.
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, format, displayTextOnly);
        }
        /// <summary>
        /// Application code controller action method that handle order by results list 
        /// </summary>
        /// <param name="columnId">column id</param>
        /// <param name="sort">asc or desc</param>
        /// <param name="perspective">Perspective</param>
        /// <param name="allWords2Search">All words to search</param>
        /// <param name="pageNumber">Page Number</param>
        /// <param name="startIdx">Start index</param>
        /// <param name="endIdx">End index</param>
        /// <param name="currentPagingStyle">Current Paging Style</param>
        /// <param name="displayAdvancedParams">Display Advanced Parameters</param>
        /// <param name="orderParam">Order Param</param>
        /// <param name="searchExecuted">Search Executed</param>
        /// <param name="name">Name</param>
        /// <param name="format">Format</param>
        /// <param name="displayTextOnly">Display Text Only</param>
        /// <returns>Empty view result</returns>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, AdTypeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract? format, bool? displayTextOnly)
        {
            #region "Keep Advanced Search and Page Filter Parameters"
            // The posted filter values are stashed in fields before any model exists, so
            // ProcessAdvancedSearchAjaxBoundArguments can reapply them after the model is
            // initialized.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;

            _advancedSearchAjaxName = name;
            _advancedSearchAjaxFormat = format;
            _advancedSearchAjaxDisplayTextOnly = displayTextOnly;
            
            #endregion 

            // The perspective is set before InitializeModel, which may read it.
            _currentPerspective = perspective;
            
            // A fresh model is built only when no stored model is available. The page title is
            // then set here, because this path does not go through InitModelInternal.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName =
                    new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Type Management"));
            }
            #region "Load Page Filter and Advanced Search parameters on Order By"
            // This must run after the model exists, since it writes the stashed values into it.
            ProcessAdvancedSearchAjaxBoundArguments();

            #endregion

            // A non-empty sort clears the paging window so results restart from the first rows in
            // the new order. An empty or blank sort keeps the existing order and window.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract>(sort);
            }

            // Unlike go-to-page, this search never asks for the model to be stored.
            PerformSearch(false);
            InitializeFieldsPartial();
            // Page 0 is used when no page number was bound.
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
            return new EmptyResult();
        }
        #endregion
        #endregion

        #region "Custom Query Results"
        #region "Go To Page Custom"
        /// <summary>
        /// Controller action methos that handle go to page custom results
        /// </summary>
        /// <returns>Empty view result</returns>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // This applies the same refetch rule as the results list. EndIdx must have a value,
            // and the example of 20 held rows, page size 10 and EndIdx 30 triggers a new search.
            var lastEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            var defaultPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (Model.CustomQueryResult.Value == null || ((lastEndIdx > Model.CustomQueryResult.Value.ChildNodesCount) && (lastEndIdx > defaultPageSize)))
            {
                // This applies the same one-based shift, so StartIdx 10 and EndIdx 19 become 11
                // and 20.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)lastEndIdx.Value + 1;
                PerformCustomSearch();
            }
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        #endregion
       
        #region "Order By Custom"
        /// <summary>
        /// Controller action method that handle order by custom results list
        /// </summary>
        /// <param name="columnId">Column ID</param>
        /// <param name="sort">Sort</param>
        /// <returns>Results list</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // This only forwards to the overridable implementation.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }
        #endregion

        #endregion
        #endregion

        #region "Protected Section"
        /// <summary>
        /// Model init transaction method
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the init transaction is skipped, neither the service data nor the page title is
            // loaded here.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Advertising.InitAdTypeManagementModelResponseMessage responseMessage;
                // The using block disposes the proxy before FillModel runs, so only the response
                // message is used after the call.
                using (var proxy = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
                {
                    // The request carries the current user context, so the service call is made on
                    // behalf of that user.
                    AlneDex.Services.Community.Contracts.Advertising.InitAdTypeManagementModelRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.Advertising.InitAdTypeManagementModelRequestMessage(this.CurrentUserContext);

                    // This hook lets derived controllers add request data before the service call.
                    FillInitModelRequestMessage(requestMessage);

                    responseMessage = proxy.InitAdTypeManagementModel(requestMessage);
                }

                FillModel(responseMessage);


                // The title is assigned after FillModel, so this value is the one left on the
                // model.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Type Management"));
            }
        }
        #endregion
    }
}
