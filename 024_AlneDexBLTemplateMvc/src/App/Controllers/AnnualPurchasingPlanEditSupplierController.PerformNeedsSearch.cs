/*
 * Runs the paged search of supplier needs for the current annual purchasing plan, renders the
 * results grid, builds a location label for grid rows, and starts exports of needs and
 * acquisitions. SearchNeedsInternal starts a fresh search over a new index window.
 * TempNeedsGridGoToPageInternal fetches a further batch only when the requested page runs past the
 * rows already held, and adds it to the existing result. PerformNeedsSearch makes two service
 * calls on one client: one for the rows in the StartIdx..EndIdx window, then one for the total row
 * count under the same filters. Callers must set the shared flag needsMaintainPreviousValues
 * before calling PerformNeedsSearch, because it reads that flag both to reset the window and to
 * decide whether to keep the earlier rows.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App;
using System.CodeDom;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditSupplierController : AnnualPurchasingPlanEditSupplierControllerGenerated
    {
        private void PerformNeedsSearch()
        {
            // On a fresh search the window resets to rows 1..maximumDataSourceSize; when
            // appending, the caller has already moved the window forward, so it is left as it is.
            if (!needsMaintainPreviousValues)
            {
                Model.NeedsStartIndex.Value = 1;
                Model.NeedsEndIndex.Value = maximumDataSourceSize;
            }

            using (AppServiceClient client = new AppServiceClient())
            {
                NeedsSupplierSearchRequestMessage request = new NeedsSupplierSearchRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new NeedsSupplierSearchQueryParametersDataContract();

                NeedsSupplierSearchQueryParametersDataContract _qparamenters = request.QueryParameters;

                // Assumes a current plan with an id is loaded, since the nullable values are read
                // without checks.
                _qparamenters.APPId = base.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                if (base.Model.NeedsQuickSearchText != null && base.Model.NeedsQuickSearchText.HasValue && !string.IsNullOrEmpty(base.Model.NeedsQuickSearchText.Value))
                {
                    // Wraps the text in '%' wildcards so it can match anywhere within a value; an
                    // empty or missing quick search leaves QuickSearch unset.
                    request.QueryParameters.QuickSearch = '%' + base.Model.NeedsQuickSearchText.Value + '%';
                }
                _qparamenters.StartIdx = (long?)base.Model.NeedsStartIndex.Value;
                _qparamenters.EndIdx = (long?)base.Model.NeedsEndIndex.Value;
                if (base.Model.CategoriesNeedFilterList.Value.HasChildNodes)
                {
                    // Only the first selected category goes into the filter, even when several are
                    // selected.
                    request.QueryParameters.CategoryCodes = "%" + base.Model.CategoriesNeedFilterList.Value.First().Value.Code.Value + "%";
                }

                NeedsSupplierSearchResponseMessage response = client.NeedsSupplierSearch(request);
                // When appending, the result already loaded goes to Transform along with the new
                // rows; otherwise null is passed so no earlier rows are carried over.
                if (needsMaintainPreviousValues)
                {
                    Model.NeedsSearchResult.Value = AppModelsAdapter.Transform(Model.NeedsSearchResult.Value,response.QueryResult);
                }
                else
                {
                    Model.NeedsSearchResult.Value = AppModelsAdapter.Transform((NodeBase<NeedsSupplierSearchQueryResultSetModelValueNode>)null,response.QueryResult);
                }

                // The count request repeats the plan, quick search and category filters but has no
                // index window, so the total covers all matches and not just the loaded batch.
                var request2 = new SupplierNeedsSearchTotalRowsRequestMessage(this.CurrentUserContext);
                request2.QueryParameters = new SupplierNeedsSearchTotalRowsQueryParametersDataContract();
                request2.QueryParameters.APPId = request.QueryParameters.APPId;

                if (request.QueryParameters.QuickSearch!=null&& request.QueryParameters.QuickSearch.Length > 0)
                {
                    request2.QueryParameters.QuickSearch = request.QueryParameters.QuickSearch;
                }
                request2.QueryParameters.CategoryCodes = request.QueryParameters.CategoryCodes;

                var response2 = client.SupplierNeedsSearchTotalRows(request2);
                // A missing response or result sets the count to 0 instead of keeping the old
                // count.
                if (response2 != null && response2.QueryResult != null)
                {
                    Model.AdditionalNeedsCurrentCount.Value = response2.QueryResult.TotalRows;
                }
                else
                {
                    Model.AdditionalNeedsCurrentCount.Value = 0;
                }

            }
        }

        protected override ActionResult SearchNeedsInternal(FormCollection frmData)
        {
            // A fresh search drops the earlier rows, renders page 0 and resets LoadedNeedPage, so
            // later paging compares against page 0 again.
            needsMaintainPreviousValues = false;
            PerformNeedsSearch();
            executeNeedsSearch = false;
            RefreshNeedsGrid(0);

            Model.LoadedNeedPage.Value = 0;

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the page number, rebuilds the grid and header span elements with JavaScript
        /// paging, then renders both to the writer from CreateHtmlTextWriter. The elements are
        /// initialized first so the paginator settings apply to the new grid.
        /// </summary>
        private void RefreshNeedsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.NeedsPageNumber.Value = pageNumber;

            this.InitializeTempNeedsGridElement();
            this.InitializeGridNeedsHeaderTitleSpanElement();
            this._grdTempNeedsGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.JSLibrary);

            // The page and page size are set only when a page number exists and the grid has an
            // active paginator.
            if (base.Model.NeedsPageNumber.HasValue && _grdTempNeedsGrid.ActivePaginator != null)
            {
                _grdTempNeedsGrid.ActivePaginator.CurrentPage = base.Model.NeedsPageNumber.Value.Value;
                _grdTempNeedsGrid.ActivePaginator.PageSize = maximumGridSize;
            }

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _grdTempNeedsGrid.Render(writer);
                _spnGridNeedsHeaderTitleSpan.Render(writer);
            }
        }

        protected override ActionResult TempNeedsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (!Model.LoadedNeedPage.HasValue)
            {
                Model.LoadedNeedPage.Value = 0;
            }

            // Only fetches when the requested page is past the furthest page already loaded;
            // going back to an earlier page renders the grid from the rows already held.
            if (Model.LoadedNeedPage.Value < pageNumber && Model.LoadedNeedPage.HasValue)
            {
                Model.LoadedNeedPage.Value = pageNumber;

                // Rows are fetched only when the page ends past the rows held. For example, with
                // maximumDataSourceSize 100 and rows 1..100 loaded, a page ending at 120 moves the
                // window to 101..max(120, 200) = 200, and rows 101..200 are added.
                if (endIdx > Model.NeedsSearchResult.Value.ChildNodesCount)
                {
                    Model.NeedsStartIndex.Value = Model.NeedsEndIndex.Value + 1;
                    int currentEndValue = Model.NeedsEndIndex.Value.Value;
                    Model.NeedsEndIndex.Value = Math.Max(endIdx, (Model.NeedsEndIndex.Value + maximumDataSourceSize).Value);
                    // The search runs only if the end index actually grew, so a request that
                    // doesn't widen the window causes no service call.
                    if (currentEndValue < Model.NeedsEndIndex.Value.Value)
                    {
                        needsMaintainPreviousValues = true;
                        PerformNeedsSearch();
                    }
                }
            }
            // Both grid actions clear executeNeedsSearch before rendering.
            executeNeedsSearch = false;
            RefreshNeedsGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Looks up the row's location code in LocationRefDataCache and follows ParentLocation
        /// upward. It records the description found at level 1, 2 or 3. It returns "city -
        /// district" when a district was found, else the city, else the country. For example, a
        /// district under a city under a country gives "City - District". A row with no code, or no
        /// match, gives an empty string.
        /// </summary>
        protected override string GetLocation(object parameter0)
        {
            AcquisitionsSupplierSearchQueryResultSetModelValueNode node =
               (AcquisitionsSupplierSearchQueryResultSetModelValueNode)parameter0;

            if (node.Value.LocationCode.HasValue)
            {
                LocationRefDataModel thisLocation = LocationRefDataCache.Instance.Get((string)node.Value.LocationCode);
                StringValueNode country = new StringValueNode();
                StringValueNode city = new StringValueNode();
                StringValueNode district = new StringValueNode();
                // The loop ends when a location has no parent, so the code's own level and every
                // level above it are visited.
                while (thisLocation != null)
                {
                    if (thisLocation.Level.Value == 1)
                    {
                        country.Value = thisLocation.Description.Value;
                    }
                    else if (thisLocation.Level.Value == 2)
                    {
                        city.Value = thisLocation.Description.Value;
                    }
                    else if (thisLocation.Level.Value == 3)
                    {
                        district.Value = thisLocation.Description.Value;
                    }

                    thisLocation = thisLocation.ParentLocation.Value;
                }

                if (district.HasValue)
                    return
                        city.Value + " - " + district.Value;
                else if (city.HasValue)
                    return city.Value;
                else if (country.HasValue)
                    return country.Value;
            }

            return string.Empty;
        }

        protected override ActionResult ExportNeedsAndAcquisitionsListInternal()
        {
            // Exports everything ("All") for the plan id held in
            // ExportNeedsAndAcquisitionsListAppId, not for the current plan.
            ExportNA(ExportNeedsAndAcquisitionsListAppId.Value, "All");
            return new EmptyResult();
        }

        protected override ActionResult ExportAllInternal()
        {
            // Exports everything ("All") for the current plan.
            ExportNA(base.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "All");
            return new EmptyResult();
        }

        protected override ActionResult ExportAcquisitionsExcelTemplateInternal()
        {
            // Exports only the "Acquisitions" part for the current plan.
            ExportNA(base.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "Acquisitions");
            return new EmptyResult();
        }

        protected override ActionResult ExportNeedsExcelTemplateInternal()
        {
            // Exports only the "Needs" part for the current plan.
            ExportNA(base.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "Needs");
            return new EmptyResult();
        }
    }
}
