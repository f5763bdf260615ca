using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Configurations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Documents;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Enums;
using AlneDex.CommonBusiness.Mvc.Resources;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Profile;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Marketplace.Contracts.App;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.BI.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    /// <summary>
    /// Representa o controlador: "AnnualPurchasingPlanEdit".
    /// </summary>
    /// <remarks>
    /// <token value="#Remarks-GenericController"/>
    /// </remarks>
    /// <see cref="AnnualPurchasingPlanEditControllerGenerated"/>
    public partial class AnnualPurchasingPlanEditController : AlneDex.BLTemplate.Mvc.App.Controllers.Generated.AnnualPurchasingPlanEditControllerGenerated
    {
        #region Methods
        /// <summary>
        /// Processes a Needs Search with the current settings.
        /// </summary>
        private void PerformNeedsSearch()
        {

            // Unless an append is in progress, the fetch window goes back to the first chunk. For
            // example, if maximumDataSourceSize is 100, the window becomes rows 1 to 100.
            if (!Model.NeedsMaintainPreviousValues.Value.GetValueOrDefault(false))
            {
                Model.NeedsStartIndex.Value = 1;
                Model.NeedsEndIndex.Value = maximumDataSourceSize;
            }

            using (AlneDex.Services.Marketplace.Contracts.App.AppServiceClient appService = new AlneDex.Services.Marketplace.Contracts.App.AppServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.App.NeedsSearchRequestMessage request = new AlneDex.Services.Marketplace.Contracts.App.NeedsSearchRequestMessage(this.CurrentUserContext);

                request.QueryParameters = new AlneDex.Services.Marketplace.Contracts.App.NeedsSearchQueryParametersDataContract
                {
                    APPId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value,
                };

                if (Model.NeedsQuickSearchText != null && Model.NeedsQuickSearchText.HasValue && !string.IsNullOrEmpty(Model.NeedsQuickSearchText.Value))
                {
                    // The text is wrapped in '%' on both sides, so "pump" is sent as "%pump%". The
                    // total-rows request below reuses this wrapped value, so both calls filter the
                    // same way.
                    request.QueryParameters.QuickSearch = '%' + Model.NeedsQuickSearchText.Value + '%';
                }

                request.QueryParameters.StartIdx = Model.NeedsStartIndex.Value;
                request.QueryParameters.EndIdx = Model.NeedsEndIndex.Value;

                // This holds the category codes without duplicates, in the order they were first
                // seen. Each check is a linear scan, so the cost grows with the square of the
                // number of codes.
                CustomList<string> seqFamilies = new CustomList<string>();
                request.QueryParameters.CategoryCodes = new StringListDataRecord();

                // Every selected category is sent as it is, whatever its level.
                foreach (var item in Model.CategoriesNeedFilterList.Value)
                {
                    if (seqFamilies.Where(it => it == item.Value.Code).Count() == 0)
                    {
                        seqFamilies.Add(item.Value.Code);
                    }

                    // Only level-3 categories bring in their child categories. A child that is
                    // already present, or that was also chosen by hand, is added only once.
                    if (AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.GetNodeLevelByCode(item.Value.Code, Model.CategorizationCode) == 3)
                    {
                        IEnumerable<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel> childrenByParentCategory = AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.GetChildrenByParentCategory(item.Value.Code, Model.CategorizationCode);

                        foreach (var itemCatRef in childrenByParentCategory)
                        {
                            if (seqFamilies.Where(it => it == itemCatRef.Code).Count() == 0)
                                seqFamilies.Add(itemCatRef.Code);
                        }
                    }
                }

                // If no category is selected, an empty code list is sent.
                request.QueryParameters.CategoryCodes.AddRange(seqFamilies);

                // When paging, the request covers only the new StartIdx to EndIdx window, not the
                // rows already held.
                AlneDex.Services.Marketplace.Contracts.App.NeedsSearchResponseMessage response = appService.NeedsSearch(request);

                // On an append, the new rows are merged into the existing result. Otherwise,
                // passing null starts a new result set.
                if (Model.NeedsMaintainPreviousValues.Value.GetValueOrDefault(false))
                {
                    Model.NeedsSearchResult.Value = AppModelsAdapter.Transform(Model.NeedsSearchResult.Value, response.QueryResult);
                }
                else
                {
                    Model.NeedsSearchResult.Value = AppModelsAdapter.Transform((NodeBase<NeedsSearchQueryResultSetModelValueNode>)null, response.QueryResult);
                }

                // The remove context menu is shown only when at least one row is held, and it is
                // hidden again when a search comes back empty.
                if (Model.NeedsSearchResult.HasValue && Model.NeedsSearchResult.Value.ChildNodesCount > 0)
                {
                    Model.NeedRemoveContextMenuVisible.Value = true;
                }
                else
                {
                    Model.NeedRemoveContextMenuVisible.Value = false;
                }

                // The count request uses the same APPId, quick-search text and category codes as
                // the search. This keeps the total in step with the rows the grid pages through.
                AlneDex.Services.Marketplace.Contracts.App.NeedsSearchTotalRowsRequestMessage requests = new AlneDex.Services.Marketplace.Contracts.App.NeedsSearchTotalRowsRequestMessage(this.CurrentUserContext);
                requests.QueryParameters = new AlneDex.Services.Marketplace.Contracts.App.NeedsSearchTotalRowsQueryParametersDataContract();
                requests.QueryParameters.APPId = request.QueryParameters.APPId;

                if (request.QueryParameters.QuickSearch != null && request.QueryParameters.QuickSearch.Length > 0)
                {
                    requests.QueryParameters.QuickSearch = request.QueryParameters.QuickSearch;
                }

                requests.QueryParameters.CategoryCodes = new StringListDataRecord();
                // This assigns the same list instance the search request used, which replaces the
                // empty list created on the line above.
                requests.QueryParameters.CategoryCodes = request.QueryParameters.CategoryCodes;

                AlneDex.Services.Marketplace.Contracts.App.NeedsSearchTotalRowsResponseMessage requestsResponse = appService.NeedsSearchTotalRows(requests);

                // The total is taken from the first result row. A null response or an empty result
                // counts as 0.
                if (requestsResponse != null && requestsResponse.QueryResult != null && requestsResponse.QueryResult.Count > 0)
                    Model.AdditionalNeedsCurrentCount.Value = requestsResponse.QueryResult.First().TotalRows;
                else
                    Model.AdditionalNeedsCurrentCount.Value = 0;
            }
        }

        /// <summary>
        /// Process all the needs search requests.
        /// </summary>
        /// <param name="frmData">The FormCollection of the current HTTP Request.</param>
        /// <returns>An EmptyResult for the page to be released, since it is sent as a JSON object, without the need of any action result redirection logic.</returns>
        protected override ActionResult SearchNeedsInternal(FormCollection frmData)
        {
            // The select-all state is reset first, so a selection from the previous result does
            // not carry over to the new one.
            InitializeSelectAllNeedModelProperties();
            // A new search always starts over from the first chunk rather than appending.
            Model.NeedsMaintainPreviousValues.Value = false;
            PerformNeedsSearch();
            Model.ExecuteNeedsSearch.Value = false;
            // The grid is drawn on page 0 for a new search.
            RefreshNeedsGrid(0);
            // LoadedNeedPage is set back to 0, so any later request for a page above 0 counts as
            // new and may fetch more rows.
            Model.LoadedNeedPage.Value = 0;

            // Empty result is needed so the Ajax post complete for a specific div can release the page and stop showing the Loading indicatior.
            // This method is just releasing the page since the redirection is made using the output(JSON format)
            return new EmptyResult();
        }

        /// <summary>
        /// Executed the current GridNeeds with the updated/validated data.
        /// </summary>
        private void RefreshNeedsGrid(int pageNumber)
        {
            // The context URL and the page number are set before the grid element is built, so
            // that the build can use them.
            UpdateCurrentContextUrl();
            Model.NeedsPageNumber.Value = pageNumber;
            // Method creates the content for the tempGrid
            InitializeTempNeedsGridElement();
            InitializeGridNeedsHeaderTitleSpanElement();

            // The paging style is set before the paginator is read, because ActivePaginator may be
            // null until a style is chosen.
            _grdTempNeedsGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Next);

            // Without a page number or a paginator, the grid is drawn with its default paging.
            if (Model.NeedsPageNumber.HasValue && _grdTempNeedsGrid.ActivePaginator != null)
            {
                _grdTempNeedsGrid.ActivePaginator.CurrentPage = Model.NeedsPageNumber.Value.Value;
                _grdTempNeedsGrid.ActivePaginator.PageSize = maximumGridSize;
            }

            // The grid and its header span are written to the same writer in this order. The Ajax
            // response is sent from that output, not from the returned result.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Render the content for the grid
                _grdTempNeedsGrid.Render(writer);
                // Render the content 
                // for the grid span
                _spnGridNeedsHeaderTitleSpan.Render(writer);
            }
        }

        /// <summary>
        /// Runs the actions to search for more data.
        /// </summary>
        /// <returns>An empty result.</returns>
        protected override ActionResult TempNeedsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // A missing LoadedNeedPage counts as 0, so the first move to page 1 or higher is
            // processed.
            if (!Model.LoadedNeedPage.HasValue)
            {
                Model.LoadedNeedPage.Value = 0;
            }

            // Only pages beyond the highest one already loaded fetch rows. Going back to an
            // earlier page, or to the same page, draws the grid from the rows already held.
            if (Model.LoadedNeedPage.Value < pageNumber && Model.LoadedNeedPage.HasValue)
            {
                Model.LoadedNeedPage.Value = pageNumber;

                // Rows are fetched only when the requested end goes beyond the rows already held.
                // For example, with 100 rows held, EndIdx at 100, endIdx at 120 and a chunk size
                // of 100, the new window is 101 to max(120, 200), which is 200.
                if (endIdx > Model.NeedsSearchResult.Value.ChildNodesCount)
                {
                    Model.NeedsStartIndex.Value = Model.NeedsEndIndex.Value + 1;
                    var auxEndIndex = Model.NeedsEndIndex.Value.Value;
                    // The window always grows by at least one full chunk, and further when the
                    // requested end is larger than that.
                    Model.NeedsEndIndex.Value = Math.Max(endIdx, (Model.NeedsEndIndex.Value + maximumDataSourceSize).Value);

                    // The service is called only if the window actually grew past the previous end
                    // index.
                    if (auxEndIndex < Model.NeedsEndIndex.Value.Value)
                    {
                        // This flag makes PerformNeedsSearch keep the current window and append to
                        // the rows already held.
                        Model.NeedsMaintainPreviousValues.Value = true;
                        PerformNeedsSearch();
                    }
                }
            }

            // The grid is drawn for the new page even when no fetch was needed.
            Model.ExecuteNeedsSearch.Value = false;
            RefreshNeedsGrid(pageNumber);

            // Empty result is needed so the Ajax post complete for a specific div can release the page and stop showing the Loading indicatior.
            // This method is just releasing the page since the redirection is made using the output(JSON format)
            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes the acquisitions grid after the procedure filter is applied.
        /// </summary>
        /// <returns>An EmptyResult.</returns>
        protected override ActionResult AfterProcedureFilterInternal()
        {
            // The select-all state and the type tag are rebuilt before the grid, so they match the
            // filtered result.
            InitializeSelectAllAcqModelProperties();
            InitializeTypeTagElement();
            // This flag is set before the acquisitions grid is built, so the build runs the search
            // again with the procedure filter applied.
            Model.ExecuteAcquisitionsSearch.Value = true;
            InitializeTempAcqGridElement();
            InitializeGridAcquisitionsHeaderTitleSpanElement();

            // The tag, the grid and the header span are written in this order into one response.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _tagTypeTag.Render(writer);
                _grdTempAcqGrid.Render(writer);
                _spnGridAcquisitionsHeaderTitleSpan.Render(writer);
            }

            // Empty result is needed so the Ajax post complete for a specific div can release the page and stop showing the Loading indicatior.
            // This method is just releasing the page since the redirection is made using the output(JSON format)
            return new EmptyResult();
        }

        #endregion Methods
    }
}
