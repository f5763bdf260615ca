/*
 * Runs the sort, custom-grid paging and model-initialization steps of the categories groups
 * management screen, and forwards GET ordering requests on the custom query grid.
 * ResultListOrderByInternal copies its request arguments into the _advancedSearchAjax fields and
 * creates the model if none exists. It then applies any new sort, runs PerformSearch and refreshes
 * the matching results grid. InitModelInternal gets data from CategoriesServiceClient and hands
 * the response to FillModel. FillModel copies each present response member into both Value and
 * OriginalValue of the model, then calls OnAfterFillModel.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.ReferenceData.Mvc.ViewModel;
using AlneDex.Mvc.Community.Categories.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.TreeModelHandler;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Services.Community.Contracts.Categories;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
    {
        /// <summary>
        /// The arguments are stored in fields rather than applied directly, so
        /// ProcessAdvancedSearchAjaxBoundArguments can read them later. _currentPerspective is set
        /// before InitializeModel so a newly built model sees the requested perspective.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, CategoriesGroupsManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CategoriesGroupsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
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
            this._currentPerspective = perspective;

            // A model is built here only when model storage is off and no model exists. A stored
            // or already-built model is reused as is, and its CurrentPageName is left unchanged.
            if (!ModelStorageEnabled && (object)Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                this.InitializeModel(false);

                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Categories Groups Management"));
            }

            // This call comes after the fields above are assigned and after the model is ensured,
            // so it has both available.
            ProcessAdvancedSearchAjaxBoundArguments();

            // A null, empty or whitespace sort keeps the current order and indexes. Any other
            // value clears StartIndex and EndIndex and replaces OrderParam with the result of
            // GetSortOrder, so the search below uses the new order.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<CategoriesGroupsSearchOrderParamDataContract>(sort);
            }

            this.PerformSearch(false);

            this.InitializeFieldsPartial();

            // A null page number is passed as page 0.
            this.RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// The requested window comes from SearchCriteria StartIdx and EndIdx. The page size used
        /// in the fetch test is the model's EndIndex, or the DefaultGridPageSize app setting when
        /// EndIndex has no value.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // int.Parse throws if the DefaultGridPageSize setting is absent or not a whole number.
            var existingCustomGridPageSize = Model.EndIndex.HasValue
                ? Model.EndIndex.Value.Value
                : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A new server fetch happens only when nothing is loaded yet, or when the requested
            // end row lies past both the rows already held and the current page size. Otherwise
            // the page is served from CustomQueryResult as it stands.
            if (Model.CustomQueryResult.Value == null
                    || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount
                        && endIdx > existingCustomGridPageSize))
            {
                // Both indexes are shifted up by one before the search. For example, StartIdx 20
                // and EndIdx 39 become StartIndex 21 and EndIndex 40. With 20 loaded rows and a
                // page size of 20, an EndIdx of 39 causes this fetch, while an EndIdx of 15 does
                // not.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                this.PerformCustomSearch();
            }

            // The grid is refreshed whether or not a new fetch happened, with page 0 when
            // PageNumber is null.
            this.RefreshCustomSearchGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Only GET requests reach this action, which hands its work to the overridable internal
        /// method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return this.CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is true, no service call is made. The model is not
        /// filled and the page name is not set here.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitCategoriesGroupsManagementModelResponseMessage resp = null;
                // The using block disposes the client once the response is received, before
                // FillModel runs.
                using (var svcClient = new CategoriesServiceClient())
                {
                    var req = new InitCategoriesGroupsManagementModelRequestMessage(CurrentUserContext);

                    // The request can be extended here before it is sent.
                    FillInitModelRequestMessage(req);

                    resp = svcClient.InitCategoriesGroupsManagementModel(req);
                }

                FillModel(resp);

                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Categories Groups Management"));
            }
        }

        /// <summary>
        /// Each response member is copied only when present. Null references are skipped,
        /// collections must also have at least one item, and nullable values must have a value. An
        /// empty list in the response therefore leaves the model's current value untouched. Each
        /// adapter Transform receives the model's current value along with the response data. After
        /// each copy, OriginalValue is set to the same object as Value.
        /// </summary>
        protected virtual void FillModel(InitCategoriesGroupsManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = CategoriesModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = CategoriesModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            if (resp.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }

            if (resp.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }

            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }

            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }

            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }

            if (resp.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }

            if (resp.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }

            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }

            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }

            // This hook runs after all members are processed, even when the response supplied none
            // of them.
            OnAfterFillModel();
        }
    }
}
