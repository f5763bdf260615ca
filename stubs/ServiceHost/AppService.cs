// Stand-in for the Community App backend (AlneDex.Services.Community.Contracts.App.IAppService), which no part ships: the annual
// purchasing plans of part 004's App screens and their planned acquisitions and needs, kept in memory. Each CUD stores a new
// entity (with the next id), replaces the one an update names and removes those asked; the plan edit's init answers the plan of
// the id asked (its author's name with it) and nothing for an id it does not hold. The plans published (AppService.Publish.cs),
// the public screens' searches (AppService.Search.cs) and exports (AppService.Exports.cs) are in the other pieces; the backend's
// other operations answer empty.
namespace ServiceHost.Community
{
    using System;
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
            Store(plans, request.EntitiesToCreate?.Items, request.EntitiesToUpdate?.Items, request.EntitiesToDelete?.Items, response.CreatedEntities.Add, response.UpdatedEntities.Add);
            return response;
        }

        public CUDAnnualPurchasingPlanNASupplierResponseMessage CUDAnnualPurchasingPlanNASupplier(CUDAnnualPurchasingPlanNASupplierRequestMessage request)
        {
            var response = new CUDAnnualPurchasingPlanNASupplierResponseMessage
            {
                CreatedEntities = new CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract>(),
                UpdatedEntities = new CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract>()
            };
            Store(needsAndAcquisitions, request.EntitiesToCreate?.Items, request.EntitiesToUpdate?.Items, request.EntitiesToDelete?.Items, response.CreatedEntities.Add, response.UpdatedEntities.Add);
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

        // Keeps each entity created under the next id of the store, each updated under its id, and removes those asked; the created
        // and updated are answered.
        private static void Store<T, TCreate, TUpdate>(Dictionary<long, T> store, IEnumerable<TCreate> toCreate, IEnumerable<TUpdate> toUpdate, IEnumerable<long> toDelete,
            Action<TCreate> created, Action<TUpdate> updated) where T : new()
        {
            System.Reflection.PropertyInfo createdId = typeof(TCreate).GetProperty("Id"), updatedId = typeof(TUpdate).GetProperty("Id");
            lock (plans)
            {
                foreach (TCreate entity in toCreate ?? Enumerable.Empty<TCreate>())
                {
                    createdId.SetValue(entity, store.Count == 0 ? 1 : store.Keys.Max() + 1);
                    store[(long)createdId.GetValue(entity)] = Copy<T>(entity);
                    created(entity);
                }
                foreach (TUpdate entity in toUpdate ?? Enumerable.Empty<TUpdate>())
                {
                    store[(long)updatedId.GetValue(entity)] = Copy<T>(entity);
                    updated(entity);
                }
                foreach (long key in toDelete ?? Enumerable.Empty<long>())
                    store.Remove(key);
            }
        }

        // The entity under the data contract of another kind (the create and update kinds carry the same members; the marketplace App
        // stand-in's plans and items carry those of the same name and kind).
        internal static T Copy<T>(object source) where T : new()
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
