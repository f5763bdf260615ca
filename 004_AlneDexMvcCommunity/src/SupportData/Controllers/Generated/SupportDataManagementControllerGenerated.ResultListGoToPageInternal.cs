/*
 * Handles paging and sorting of the support data result grids and loads the initial management
 * model from the support data service. Each go-to-page method compares the requested end index
 * with the rows already loaded and runs a new search only when they fall short, then redraws the
 * grid at the model's page number. The result-list sort action first stores every posted search
 * argument in controller fields, creates a model when none is stored, applies the sort and always
 * searches again. InitModelInternal fills the model from one service call unless
 * AvoidCallingInitTransaction is set.
 */
using System;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.MessageContracts;
using AlneDex.Services.Community.Contracts.SupportData.DataContracts;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Models.Attachments;
using AlneDex.Mvc.Community.SupportData.Models.Perspectives;
using AlneDex.Mvc.Community.SupportData.Models.Searches;
using AlneDex.Mvc.Community.SupportData.Models.ResultList;
using AlneDex.Mvc.Community.SupportData.Models.GridModels;
using AlneDex.Mvc.Community.SupportData.Models.BulkActions.ResultList;
using AlneDex.Mvc.Community.SupportData.Models.BulkActions.Search;
using AlneDex.Mvc.Community.SupportData.Models.BulkActions.Common;
using AlneDex.Mvc.Community.SupportData.Models.CustomQuery;
using AlneDex.Mvc.Community.SupportData.Models.VersionInformation;
using AlneDex.Mvc.Community.SupportData;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.MessageContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.ExceptionDetails;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.MessageContracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using System.Xml.Serialization;
using System.Configuration;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Contracts.ExceptionDetails.QueueAlerts;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
    {
        /// <summary>
        /// Serves a page change on the result list from the requested range in SearchCriteria,
        /// reusing loaded rows where they suffice.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? tempEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Falls back to the DefaultGridPageSize app setting when no end index is set;
            // Int32.Parse throws if that setting is absent or not an integer.
            long tempEndIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : System.Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Searches again only when nothing is loaded yet, or when the requested end lies past
            // both the loaded child nodes and the current end index. Example: with 50 rows loaded,
            // an end index of 50 and a requested end of 99, both tests pass and a search runs; a
            // requested end of 40 reuses the loaded rows.
            if (Model.MatchingResult.Value == null || (tempEndIdx > Model.MatchingResult.Value.ChildNodesCount && tempEndIdx > tempEndIndex))
            {
                // The new window is the requested start and end, each shifted up by one, so a
                // request for 50 to 99 becomes 51 to 100.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + (int)(1);
                Model.EndIndex.Value = (int)tempEndIdx + (int)(1);
                PerformSearch(ModelStorageEnabled);
            }

            // The grid is redrawn whether or not a search ran; the page number must have a value
            // here, or the cast of Value throws.
            this.RefreshMatchingResultsGrid((int)Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// POST entry point for sorting the result list, which passes every argument straight to
        /// the overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, SupportDataManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupportDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string description, SupportDataAccessTypeDataContract? accessType, SupportDataTypeDataContract? type)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, description, accessType, type);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, SupportDataManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SupportDataSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string description, SupportDataAccessTypeDataContract? accessType, SupportDataTypeDataContract? type)
        {
            // The posted search arguments are saved in the advanced-search fields before the model
            // is created and before ProcessAdvancedSearchAjaxBoundArguments runs.
            _advancedSearchAjaxAllWords2Search = allWords2Search;

            _advancedSearchAjaxPageNumber = pageNumber;

            _advancedSearchAjaxStartIdx = startIdx;

            _advancedSearchAjaxEndIdx = endIdx;

            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;

            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            _advancedSearchAjaxOrderParam = orderParam;

            _advancedSearchAjaxSearchExecuted = searchExecuted;

            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;

            _advancedSearchAjaxDescription = description;

            _advancedSearchAjaxAccessType = accessType;

            _advancedSearchAjaxType = type;

            _currentPerspective = perspective;

            // With model storage off there may be no model for this request, so a fresh one is
            // initialized and given its page title.
            if (!ModelStorageEnabled && (Model == null))
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                this.InitializeModel(false, null);

                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Support Data Management"));
            }

            this.ProcessAdvancedSearchAjaxBoundArguments();

            // Only a non-blank sort changes the order; otherwise the search repeats with the
            // current order.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                // Clearing both indexes drops the previous paging window, so the re-sorted search
                // is not limited to the old range.
                Model.StartIndex.Value = null;

                Model.EndIndex.Value = null;

                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<SupportDataSearchOrderParamDataContract>(sort);
            }

            // Unlike the go-to-page path, a sort always searches again, since the loaded rows are
            // in the old order.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();

            // A missing page number falls back to 0.
            RefreshMatchingResultsGrid((int)Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Custom-query counterpart of the result-list page change; it runs PerformCustomSearch and
        /// redraws the custom search grid instead.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? tempEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            long tempEndIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : System.Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Same reload rule as the result list, applied to the custom query result: search again
            // only when the requested end index exceeds both the loaded rows and the current end index.
            if (Model.CustomQueryResult.Value == null || (tempEndIdx > Model.CustomQueryResult.Value.ChildNodesCount && tempEndIdx > tempEndIndex))
            {
                // Same shift by one as the result list: the requested start and end each gain one.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + (int)(1);
                Model.EndIndex.Value = (int)tempEndIdx + (int)(1);
                PerformCustomSearch();
            }

            this.RefreshCustomSearchGrid((int)Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// POST entry point for sorting the custom query grid, passing the column and sort to
        /// CustomQueryResultGridOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Loads the initial management model unless AvoidCallingInitTransaction is set, in which
        /// case it leaves the model unfilled and sets no page title.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (AvoidCallingInitTransaction == false)
            {
                InitSupportDataManagementModelResponseMessage responseMessage = null;
                // The service client is disposed when the using block ends, right after the single
                // call; the response is applied to the model afterwards.
                using (var client = new SupportDataServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage adds further fields before it is sent.
                    var requestMessage = new InitSupportDataManagementModelRequestMessage(CurrentUserContext);
                    this.FillInitModelRequestMessage(requestMessage);
                    responseMessage = client.InitSupportDataManagementModel(requestMessage);
                }
                this.FillModel(responseMessage);


                // The page title is the screen label looked up for ScreenCode, with "Support Data
                // Management" passed alongside it.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Support Data Management"));
            }
        }
    }
}
