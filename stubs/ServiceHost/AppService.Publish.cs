// Stand-in for the Community App backend (AlneDex.Services.Community.Contracts.App.IAppService), which no part ships: a buyer's plan
// published (part 024's plan edit's Publish, through the marketplace App stand-in's publishing) is kept as a supplier plan, with its
// planned acquisitions and needs under it, through the stand-in's own CUD operations, for part 004's public screens.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.App;
    using Fenlalio.CommonLibrary.SOA;
    using Marketplace = AlneDex.Services.Marketplace.Contracts.App;

    public partial class AppService
    {
        /// <summary>Keeps the plan given as a supplier plan (its members of the same name and kind, its year, version and decimals,
        /// its state's name as its state's label (the labels are the translator's), published now, created by the request's user and
        /// company: the user's code as the creator's name, the users being the Community backend's, which no part ships) and each of
        /// its acquisitions and needs under it; answers the supplier plan's id.</summary>
        internal static long PublishPlan(Marketplace.AnnualPurchasingPlanDataContract plan, IEnumerable<Marketplace.AnnualPurchasingPlanNADataContract> plannedItems, RequestMessageInfo info)
        {
            var supplierPlan = Copy<AnnualPurchasingPlanSupplierCreateDataContract>(plan);
            supplierPlan.Year = plan.Year ?? 0;
            supplierPlan.DecimalPlaces = plan.DecimalPlaces ?? 0;
            supplierPlan.APPVersionNumber = plan.APPVersionNumber ?? 1;
            supplierPlan.StateLabel = plan.State;
            supplierPlan.PublishingDate = supplierPlan.DocumentDateTime = supplierPlan.APPCreateDate = DateTime.Now;
            supplierPlan.APPCreateAuthor = supplierPlan.APPCreateAuthorName = info?.UserCode;
            supplierPlan.APPCreateCompanyCode = info?.CompanyCode;
            var service = new AppService();
            long id = service.CUDAnnualPurchasingPlanSupplier(new CUDAnnualPurchasingPlanSupplierRequestMessage
            {
                EntitiesToCreate = new CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract> { supplierPlan },
            }).CreatedEntities.Single().Id;
            service.CUDAnnualPurchasingPlanNASupplier(new CUDAnnualPurchasingPlanNASupplierRequestMessage
            {
                EntitiesToCreate = new CustomListDataContract<AnnualPurchasingPlanNASupplierCreateDataContract>(plannedItems.Select(item =>
                {
                    var supplierItem = Copy<AnnualPurchasingPlanNASupplierCreateDataContract>(item);
                    supplierItem.AnnualPurchasingPlanSupplierAPPIdId = id;
                    return supplierItem;
                })),
            });
            return id;
        }
    }
}
