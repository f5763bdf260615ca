// Part of the stand-in for the Marketplace App backend (MarketplaceAppService.cs): the delete of plans (AnnualPurchasingPlanBulkDelete,
// part 024's plan edit's "Delete" confirmed). Each draft plan of the ids asked for goes from the plans the business-line App stand-in
// keeps, with its acquisitions and needs kept here; a plan in another state (published ...) or one not kept is not deleted, and the
// answer's error message names it.
namespace ServiceHost.Marketplace
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.App;

    public partial class AppService
    {
        public AnnualPurchasingPlanBulkDeleteResponseMessage AnnualPurchasingPlanBulkDelete(AnnualPurchasingPlanBulkDeleteRequestMessage request)
        {
            var refused = new List<string>();
            foreach (long id in request.Ids ?? Enumerable.Empty<long>())
            {
                AnnualPurchasingPlanDataContract plan = ServiceHost.BLTemplate.AppService.KeptPlan(id);
                if (plan == null || plan.BaseState != AppStateDataContract.DRAFT)
                {
                    refused.Add(plan == null ? "The plan " + id + " does not exist." : "The plan " + id + " is " + plan.BaseState + ": only a draft plan is deleted.");
                    continue;
                }
                ServiceHost.BLTemplate.AppService.ForgetPlan(id);
                lock (Acquisitions)
                    Acquisitions.RemoveAll(item => item.AnnualPurchasingPlanRelationAPPIdId == id);
            }
            return new AnnualPurchasingPlanBulkDeleteResponseMessage { ErrorMessage = refused.Count == 0 ? null : string.Join(" ", refused) };
        }
    }
}
