// Part of the stand-in for the Marketplace App backend (MarketplaceAppService.cs): the plan's
// additional needs and the removal of its items, from the items it keeps (MarketplaceAppService.cs). The needs search of a plan
// (part 024's plan edit lists them) answers the needs kept under the plan (by page), the count of them; removing the items of a plan
// (the edit's Remove, confirmed) drops those of the ids given that the plan holds, with no error.
namespace ServiceHost.Marketplace
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.App;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public partial class AppService
    {
        public NeedsSearchResponseMessage NeedsSearch(NeedsSearchRequestMessage request)
        {
            var found = new CustomListDataContract<NeedsSearchQueryResultSetDataContract>();
            int start = request.QueryParameters?.StartIdx ?? 1, end = request.QueryParameters?.EndIdx ?? int.MaxValue;
            foreach (AnnualPurchasingPlanNADataContract need in PlanItems(request.QueryParameters?.APPId, true).Skip(start - 1).Take(end - start + 1))
                found.Add(new NeedsSearchQueryResultSetDataContract
                {
                    Id = need.Id,
                    Description = need.Description,
                    Categories = need.Categories,
                    ContactName = need.ContactName,
                    ContactPhone = need.ContactPhone,
                    ContactEmail = need.ContactEmail,
                });
            return new NeedsSearchResponseMessage { QueryResult = found };
        }

        public NeedsSearchTotalRowsResponseMessage NeedsSearchTotalRows(NeedsSearchTotalRowsRequestMessage request)
        {
            return new NeedsSearchTotalRowsResponseMessage
            {
                QueryResult = new CustomListDataContract<NeedsSearchTotalRowsQueryResultSetDataContract> { new NeedsSearchTotalRowsQueryResultSetDataContract { TotalRows = PlanItems(request.QueryParameters?.APPId, true).Count } },
            };
        }

        public AnnualPurchasingPlanNADeleteResponseMessage AnnualPurchasingPlanNADelete(AnnualPurchasingPlanNADeleteRequestMessage request)
        {
            var ids = new HashSet<long>(request.ListNAToDelete ?? new CustomListDataContract<long>());
            lock (Acquisitions)
                Acquisitions.RemoveAll(kept => kept.AnnualPurchasingPlanRelationAPPIdId == request.AnnualPurchasingPlanAPPId && ids.Contains(kept.Id));
            return new AnnualPurchasingPlanNADeleteResponseMessage { ErrorCode = string.Empty };
        }

        /// <summary>The additional needs (needs) or the planned acquisitions (not needs) kept under the plan.</summary>
        private static List<AnnualPurchasingPlanNADataContract> PlanItems(long? planId, bool needs)
        {
            return PlanAcquisitions(planId).Where(kept => (kept.Type == TypeLOVDataContract.Need) == needs).ToList();
        }
    }
}
