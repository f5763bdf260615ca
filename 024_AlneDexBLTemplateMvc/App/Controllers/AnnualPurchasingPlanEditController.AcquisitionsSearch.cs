// Stand-in for the product's own code (not in the first commit): the search of the plan's acquisitions that the plan edit's pieces
// call (its load, its search and its grid's paging), done as the first commit's search of its needs (its PerformNeedsSearch
// piece) does it: a new search from the first rows unless the rows kept are extended, then the count of the plan's acquisitions.
namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    using System.Linq;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.Collections;

    public partial class AnnualPurchasingPlanEditController
    {
        private void PerformAcquisitionsSearch()
        {
            bool keep = Model.AcquisitionsMaintainPreviousValues.Value.GetValueOrDefault(false);
            if (!keep)
            {
                Model.AcquisitionsStartIndex.Value = 1;
                Model.AcquisitionsEndIndex.Value = maximumDataSourceSize;
            }

            var parameters = new AcquisitionsSearchQueryParametersDataContract
            {
                APPId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value,
                StartIdx = Model.AcquisitionsStartIndex.Value,
                EndIdx = Model.AcquisitionsEndIndex.Value,
                CategoryCodes = new StringListDataRecord(),
                ProceduresTypes = new StringListDataRecord(),
            };
            if (!string.IsNullOrEmpty(Model.AcquisitionsQuickSearchText.Value))
                parameters.QuickSearch = '%' + Model.AcquisitionsQuickSearchText.Value + '%';
            parameters.CategoryCodes.AddRange(Model.CategoriesAcquisitionFilterList.Value.Select(category => (string)category.Value.Code).Distinct());
            parameters.ProceduresTypes.AddRange(Model.ProcedureSelection.Value.Select(procedureType => procedureType.Value.ToString()));

            AcquisitionsSearchResponseMessage response;
            using (var appService = new AppServiceClient())
                response = appService.AcquisitionsSearch(new AcquisitionsSearchRequestMessage(CurrentUserContext) { QueryParameters = parameters });
            Model.AcquisitionsSearchResult.Value = AppModelsAdapter.Transform(keep ? Model.AcquisitionsSearchResult.Value : null, response.QueryResult);
            Model.AcquisitionRemoveContextMenuVisible.Value = Model.AcquisitionsSearchResult.Value.ChildNodesCount > 0;
            Model.PlanedAcquisitionCurrentCount.Value = ActCurrentPlanedAcquisition(new AcquisitionsSearchTotalRowsQueryParametersDataContract
            {
                APPId = parameters.APPId,
                CategoryCodes = parameters.CategoryCodes,
                ProceduresTypes = parameters.ProceduresTypes,
            });
        }
    }
}
