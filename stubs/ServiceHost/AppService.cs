// Stand-in for the Community App backend (AlneDex.Services.Community.Contracts.App.IAppService), which no part ships: the annual
// purchasing plans of part 004's App screens and their planned acquisitions and needs, kept in memory. Each CUD stores a new
// entity (with the next id), replaces the one an update names and removes those asked; the plan edit's init answers the plan of the id asked (its author's name with it)
// and nothing for an id it does not hold. The plans published (AppService.Publish.cs), the public screens' searches
// (AppService.Search.cs) and exports (AppService.Exports.cs) are in the other pieces; the backend's other operations answer empty.
namespace ServiceHost.Community
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.App;
    using Fenlalio.CommonLibrary.SOA;

    public partial class AppService
    {
        private static readonly Dictionary<long, AnnualPurchasingPlanSupplierDataContract> plans = new Dictionary<long, AnnualPurchasingPlanSupplierDataContract>();

        // The planned acquisitions and needs, each under its plan's id (AnnualPurchasingPlanSupplierAPPIdId).
        private static readonly Dictionary<long, AnnualPurchasingPlanNASupplierDataContract> needsAndAcquisitions = new Dictionary<long, AnnualPurchasingPlanNASupplierDataContract>();

        public CUDAnnualPurchasingPlanSupplierResponseMessage CUDAnnualPurchasingPlanSupplier(CUDAnnualPurchasingPlanSupplierRequestMessage request)
        {
            var response = new CUDAnnualPurchasingPlanSupplierResponseMessage
            {
                CreatedEntities = new CustomListDataContract<AnnualPurchasingPlanSupplierCreateDataContract>(),
                UpdatedEntities = new CustomListDataContract<AnnualPurchasingPlanSupplierUpdateDataContract>()
            };
            lock (plans)
            {
                foreach (AnnualPurchasingPlanSupplierCreateDataContract plan in request.EntitiesToCreate?.Items ?? Enumerable.Empty<AnnualPurchasingPlanSupplierCreateDataContract>())
                {
                    plan.Id = plans.Count == 0 ? 1 : plans.Keys.Max() + 1;
                    plans[plan.Id] = Copy<AnnualPurchasingPlanSupplierDataContract>(plan);
                    response.CreatedEntities.Add(plan);
                }
                foreach (AnnualPurchasingPlanSupplierUpdateDataContract plan in request.EntitiesToUpdate?.Items ?? Enumerable.Empty<AnnualPurchasingPlanSupplierUpdateDataContract>())
                {
                    plans[plan.Id] = Copy<AnnualPurchasingPlanSupplierDataContract>(plan);
                    response.UpdatedEntities.Add(plan);
                }
                foreach (long id in request.EntitiesToDelete?.Items ?? Enumerable.Empty<long>())
                    plans.Remove(id);
            }
            return response;
        }

        public CUDAnnualPurchasingPlanNASupplierResponseMessage CUDAnnualPurchasingPlanNASupplier(CUDAnnualPurchasingPlanNASupplierRequestMessage request)
        {
            var response = new CUDAnnualPurchasingPlanNASupplierResponseMessage
            {
                CreatedEntities = new CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract>(),
                UpdatedEntities = new CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract>()
            };
            lock (plans)
            {
                foreach (AnnualPurchasingPlanNASupplierCreateDataContract item in request.EntitiesToCreate?.Items ?? Enumerable.Empty<AnnualPurchasingPlanNASupplierCreateDataContract>())
                {
                    item.Id = needsAndAcquisitions.Count == 0 ? 1 : needsAndAcquisitions.Keys.Max() + 1;
                    needsAndAcquisitions[item.Id] = Copy<AnnualPurchasingPlanNASupplierDataContract>(item);
                    response.CreatedEntities.Add(item);
                }
                foreach (AnnualPurchasingPlanNASupplierUpdateDataContract item in request.EntitiesToUpdate?.Items ?? Enumerable.Empty<AnnualPurchasingPlanNASupplierUpdateDataContract>())
                {
                    needsAndAcquisitions[item.Id] = Copy<AnnualPurchasingPlanNASupplierDataContract>(item);
                    response.UpdatedEntities.Add(item);
                }
                foreach (long id in request.EntitiesToDelete?.Items ?? Enumerable.Empty<long>())
                    needsAndAcquisitions.Remove(id);
            }
            return response;
        }

        public InitAnnualPurchasingPlanEditPublicModelResponseMessage InitAnnualPurchasingPlanEditPublicModel(InitAnnualPurchasingPlanEditPublicModelRequestMessage request)
        {
            var response = new InitAnnualPurchasingPlanEditPublicModelResponseMessage();
            AnnualPurchasingPlanSupplierDataContract plan;
            lock (plans)
                if (request.Id.HasValue && plans.TryGetValue(request.Id.Value, out plan))
                {
                    response.CurrentAnnualPurchasingPlan = plan;
                    response.APPCreateAuthorName = plan.APPCreateAuthorName;
                }
            return response;
        }

        // The plan under the data contract of another kind (the create and update kinds carry the same members).
        private static T Copy<T>(object source) where T : new()
        {
            var copy = new T();
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                var from = source.GetType().GetProperty(property.Name);
                if (from != null && from.PropertyType == property.PropertyType)
                    property.SetValue(copy, from.GetValue(source));
            }
            return copy;
        }
    }
}
