/*
 * Implements the paging and sort actions for the reference data result grid and the custom query
 * grid, and builds the model from a WCF service call. The go-to-page actions read the requested
 * range from the model's search criteria and run a new search only when that range lies past the
 * rows already loaded; otherwise they just re-render the grid. The order-by action copies its
 * posted arguments into controller fields, builds a model if none exists, applies the sort and
 * always searches again. All actions send their output through the grid refresh methods and return
 * an empty result.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Configuration;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA.HighLevel;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.ExceptionUtil;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.HelperObjects;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Presentation.ClientURI_TranslatorService.Abstract.Messages;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.ReferenceData.DataContracts;
using AlneDex.Services.Community.Contracts.ReferenceData.Messages;
using Fenlalio.ReferenceData.Services.Contracts.Core.Messages;
using Fenlalio.ReferenceData.Services.Contracts.Core.HighLevel;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel>
    {
        #region Actions

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page limit comes from the model's end index when it has one, else from the
            // DefaultGridPageSize app setting; int.Parse throws if that setting is missing or not
            // a number.
            var limit = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A search runs only when nothing is loaded yet, or when the requested end index is
            // past both the loaded child node count and the limit. For example, with 50 rows
            // loaded and a limit of 50, an end index of 75 searches again, while 40 only
            // refreshes.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > limit))
            {
                //Fill the model to proper values - execute search, update the results
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }
            //Refresh the grid and render it after the search
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(String columnId, String sort, ReferenceDataManagementPerspectiveEnum? perspective, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ReferenceDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, ReferenceDataTypeDataContract? type)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, type);
        }
        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, ReferenceDataManagementPerspectiveEnum? perspective, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ReferenceDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, ReferenceDataTypeDataContract? type)
        {
            // The posted arguments are kept in fields before the model is built and the bound
            // arguments are processed, so both of those steps run after these values are set.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxType = type;
            _currentPerspective = perspective;
            // When model storage is off and no model exists, a fresh model is built and given its
            // page title before any search.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false);
                //Set the page title
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Reference Data Management"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears both indexes so the next search does not reuse the previous
            // range, then turns the sort text into the order parameter.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = default(int?);
                Model.EndIndex.Value = default(int?);
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ReferenceDataSearchOrderParamDataContract>(sort);
            }
            // Sorting always searches again, unlike paging, and passes false where paging passes
            // ModelStorageEnabled.
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to page 0 here, whereas the go-to-page actions
            // require one.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            var limit = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Same range test as the result grid, applied to the custom query result and its own
            // search.
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > limit))
            {
                //Fill the model to proper values - execute search, update the results
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;
                PerformCustomSearch();
            }
            //Refresh the grid and render it after the search
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
        {
            // Posted requests go through a virtual internal method so a derived controller can
            // change the sorting.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        #endregion
        #region Overrides

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and this method
            // does not set the page title.
            if (!AvoidCallingInitTransaction)
            {
                // Create the WCF Service Layer Client
                InitReferenceDataManagementModelResponseMessage initResponseMessage = null;
                // The using block disposes the client once the call returns; the response is used
                // to fill the model only after that. If the call throws, FillModel is never
                // reached.
                using (var dataClient = new ReferenceDataServiceClient())
                {
                    // Create the Request Message
                    var initRequestMessage = new InitReferenceDataManagementModelRequestMessage(CurrentUserContext);

                    // Message Initialization - Do Not Delete !!
                    FillInitModelRequestMessage(initRequestMessage);

                    // Make the call to the WCF Service Layer
                    initResponseMessage = dataClient.InitReferenceDataManagementModel(initRequestMessage);
                }

                // Use the response message and fill the model accordingly
                FillModel(initResponseMessage);
                //Set the page title
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Reference Data Management"));
            }
        }
        #endregion
    }
}
