/*
 * Loads supplier acquisitions for the current annual purchasing plan in windows of rows, and pages
 * a grid through them. PerformAcquisitionsSearch builds a search from the model's filters and
 * either rebuilds Model.AcquisitionsSearchResult or passes the current result along with the new
 * rows, depending on acquisitionsMaintainPreviousValues. It then asks ActCurrentPlanedAcquisition
 * for the total count under the same filters, and fetches related notices for every loaded row.
 * TempAcqGridGoToPageInternal widens the AcquisitionsStartIndex/AcquisitionsEndIndex window and
 * sets acquisitionsMaintainPreviousValues when a page reaches past the loaded rows, then refreshes
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditSupplierController : Generated.AnnualPurchasingPlanEditSupplierControllerGenerated
    {

        private void PerformAcquisitionsSearch()
        {
            // Without the keep-previous flag the window resets to the first rows; with
            // maximumDataSourceSize at 50 it asks for rows 1 to 50.
            if (!acquisitionsMaintainPreviousValues)
            {
                Model.AcquisitionsStartIndex.Value = 1;
                Model.AcquisitionsEndIndex.Value = maximumDataSourceSize;
            }

            // The one client serves the page search and every per-row notices call below, and is
            // disposed when the using block ends.
            using (AlneDex.Services.Community.Contracts.App.AppServiceClient serviceClient = new AlneDex.Services.Community.Contracts.App.AppServiceClient())
            {
                AlneDex.Services.Community.Contracts.App.AcquisitionsSupplierSearchRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.App.AcquisitionsSupplierSearchRequestMessage(CurrentUserContext);
                requestMessage.QueryParameters = new AlneDex.Services.Community.Contracts.App.AcquisitionsSupplierSearchQueryParametersDataContract();
                requestMessage.QueryParameters.APPId = (Model.CurrentAnnualPurchasingPlan.Value.Id.Value).Value;
                requestMessage.QueryParameters.OwnerPortalCode = Fenlalio.CommonLibrary.Common.CommonSettings.PortalCode;

                // The text is wrapped in percent signs on both sides, so "pump" is sent as
                // "%pump%", a pattern matching the text anywhere.
                if (Model.AcquisitionsQuickSearchText != null && Model.AcquisitionsQuickSearchText.HasValue && !String.IsNullOrEmpty(Model.AcquisitionsQuickSearchText.Value))
                    requestMessage.QueryParameters.QuickSearch = '%' + Model.AcquisitionsQuickSearchText.Value + '%';

                requestMessage.QueryParameters.StartIdx = (long?)Model.AcquisitionsStartIndex.Value;
                requestMessage.QueryParameters.EndIdx = (long?)Model.AcquisitionsEndIndex.Value;
                Fenlalio.CommonLibrary.Collections.CustomList<string> code = new Fenlalio.CommonLibrary.Collections.CustomList<string>();
                requestMessage.QueryParameters.ProceduresTypes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                // Each selected procedure id is matched to the catalog entry with the same Id, and
                // that entry's UniqueName is sent as the procedure type code.
                foreach (var item in Model.ProcedureSelection.Value)
                {
                    code.Add((Model.ProcedureProfileCatalogList.Value.Where(itemPPC=>itemPPC.Value.Id.Value == item.Value.Value)).FirstOrDefault().Value.UniqueName);
                }
                requestMessage.QueryParameters.ProceduresTypes.AddRange(code);
                // Only the first node of the category filter list is used, wrapped in percent
                // signs like the quick search.
                if (Model.CategoriesAcquisitionFilterList.Value.HasChildNodes)
                    requestMessage.QueryParameters.CategoryCodes = "%" + Model.CategoriesAcquisitionFilterList.Value.First().Value.Code.Value + "%";

                var result = serviceClient.AcquisitionsSupplierSearch(requestMessage);
                // When extending, the rows already held are passed to Transform with the new rows;
                // otherwise null is passed, so the result is built from the new rows alone.
                if (acquisitionsMaintainPreviousValues)
                    Model.AcquisitionsSearchResult.Value =
                        AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(Model.AcquisitionsSearchResult.Value, result.QueryResult);
                else
                    Model.AcquisitionsSearchResult.Value =
                        AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(null, result.QueryResult);

                // The count parameters copy the search filters but not StartIdx, EndIdx or
                // OwnerPortalCode, so the total covers all matches rather than the loaded window.
                AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract TotalRowsQueryParametersDataContract = new AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract();
                TotalRowsQueryParametersDataContract.APPId = requestMessage.QueryParameters.APPId;
                if (requestMessage.QueryParameters.QuickSearch != null && requestMessage.QueryParameters.QuickSearch.Length > 0) 
                    TotalRowsQueryParametersDataContract.QuickSearch = requestMessage.QueryParameters.QuickSearch;
                TotalRowsQueryParametersDataContract.ProceduresTypes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                // This replaces the list created on the line before with the request's own list
                // instance, so both contracts refer to the same procedure codes.
                TotalRowsQueryParametersDataContract.ProceduresTypes = requestMessage.QueryParameters.ProceduresTypes; 
                TotalRowsQueryParametersDataContract.CategoryCodes = requestMessage.QueryParameters.CategoryCodes;
                Model.PlanedAcquisitionCurrentCount.Value = ActCurrentPlanedAcquisition(TotalRowsQueryParametersDataContract);
                
                //Lista de notices ligadas às acquisições
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.AcquisitionRelatedNoticesDataContract> ListRelatedNotices = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.App.AcquisitionRelatedNoticesDataContract>();
                // One GetAcquisitionRelatedNotices call is made per loaded row, so the number of
                // calls grows as more windows are loaded.
                if (Model.AcquisitionsSearchResult != null && Model.AcquisitionsSearchResult.HasValue && Model.AcquisitionsSearchResult.Value != null)
                {
                    foreach (var item in Model.AcquisitionsSearchResult.Value)
                    {
                        AlneDex.Services.Community.Contracts.App.GetAcquisitionRelatedNoticesRequestMessage requestRelatedNotices = new AlneDex.Services.Community.Contracts.App.GetAcquisitionRelatedNoticesRequestMessage(CurrentUserContext);
                        requestRelatedNotices.AcquisitionUniqueIdentifier = item.Value.UniqueIdentifier.Value;
                        requestRelatedNotices.APPId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                        var resultRelatedNotices = serviceClient.GetAcquisitionRelatedNotices(requestRelatedNotices);
                        // Notices are added in row order, so the nth entry belongs to the nth
                        // acquisition row.
                        ListRelatedNotices.Add(resultRelatedNotices.RelatedNotices);
                    }
                }

                // Notices are fetched above for every loaded acquisition row, so the list is
                // rebuilt from them each time, keeping both lists aligned.
                if (acquisitionsMaintainPreviousValues)
                    Model.ListRelatedNotices.Value =
                        AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(null, ListRelatedNotices);
                else
                    Model.ListRelatedNotices.Value =
                        AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(null, ListRelatedNotices);

            }
        }

        /// <summary>
        /// Uses its own client and returns TotalRows from the first record of the reply, or 0 when
        /// the reply, its result or its record list is null or empty.
        /// </summary>
        private int ActCurrentPlanedAcquisition(AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryParametersDataContract QueryParameters)
        {
            using (AlneDex.Services.Community.Contracts.App.AppServiceClient serviceClient = new AlneDex.Services.Community.Contracts.App.AppServiceClient())
            {
                AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsRequestMessage requestMessage = new AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsRequestMessage(CurrentUserContext);
                requestMessage.QueryParameters = QueryParameters;
                
                var result = serviceClient.SupplierAcquisitionsSearchTotalRows(requestMessage);
                if (result != null && result.QueryResult != null && result.QueryResult.Count > 0)
                {
                    return result.QueryResult.First().TotalRows;
                }

                return 0;
            }
        }

        /// <summary>
        /// Serves a grid page change and loads more rows only when the requested page lies beyond
        /// what has been fetched.
        /// </summary>
        protected override ActionResult TempAcqGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // An unset loaded page counts as 0, so the first request for page 1 can trigger a
            // load.
            if (!Model.LoadedAcquisitionPage.HasValue)
            {
                Model.LoadedAcquisitionPage.Value = 0;
            }
            // Only moving forward to a page not yet loaded triggers loading; going back to an
            // earlier page re-renders the grid from the rows already loaded.
            if (Model.LoadedAcquisitionPage.Value < pageNumber && Model.LoadedAcquisitionPage.HasValue)
            {
                Model.LoadedAcquisitionPage.Value = pageNumber;
                // A fetch happens only when the requested end index runs past the number of rows
                // already held in the result.
                if (endIdx > Model.AcquisitionsSearchResult.Value.ChildNodesCount)
                {
                    // The new window starts right after the previous end, so rows already held are
                    // not requested again.
                    Model.AcquisitionsStartIndex.Value = Model.AcquisitionsEndIndex.Value + 1;

                    int val = Model.AcquisitionsEndIndex.Value.Value;
                    // With the end at 50 and maximumDataSourceSize at 50, a request ending at 60
                    // moves the end to max(60, 100) = 100, while one ending at 120 moves it to
                    // 120.
                    Model.AcquisitionsEndIndex.Value = Math.Max(endIdx, (Model.AcquisitionsEndIndex.Value + maximumDataSourceSize).Value);

                    // The search runs only if the end actually grew, and with the flag set the
                    // existing rows are kept and the new window is added to them.
                    if(val < Model.AcquisitionsEndIndex.Value.Value)
                    {
                        acquisitionsMaintainPreviousValues = true;
                        PerformAcquisitionsSearch();
                    }
                    
                    
                }

            }
            // The flag is cleared on every path, whether or not rows were loaded.
            executeAcquisitionsSearch = false;
            // The grid is refreshed for the requested page in every case, and an empty result is
            // returned as the response.
            RefreshAcquisitionsGrid(pageNumber);
            return new EmptyResult();
        }

    }
}
