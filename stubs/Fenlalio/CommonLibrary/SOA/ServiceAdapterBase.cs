// Stand-in for the maker's framework: the base of the service adapters, which turn entities into data
// contracts and back, a list at a time.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    public class ServiceAdapterBase
    {
        /// <summary>As SOAAdapter.SetAuditFieldsInDataContract, for the adapters that call it unqualified.</summary>
        protected static void SetAuditFieldsInDataContract(BaseEntity ent, EntityDataContract dc)
        {
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        }

        /// <summary>Each entity through the converter, in order; a null list gives null.</summary>
        public static CustomListDataContract<TDataContract> TransformEntityListToDataContractList<TDataContract, TEntity>(CustomList<TEntity> ents, Func<TEntity, TDataContract> transform)
        {
            if (ents == null)
                return null;
            var dcs = new CustomListDataContract<TDataContract> { Items = new CustomList<TDataContract>(), HasMoreEntities = ents.HasMoreEntities };
            foreach (TEntity ent in ents)
                dcs.Items.Add(transform(ent));
            return dcs;
        }

        /// <summary>Each data contract through the converter, in order; a null list gives null.</summary>
        public static EntityList<TEntity> TransformDataContractListToEntityList<TEntity, TDataContract>(CustomListDataContract<TDataContract> dcs, Func<TDataContract, TEntity> transform)
            where TEntity : BaseEntity
        {
            if (dcs == null)
                return null;
            var ents = new EntityList<TEntity> { HasMoreEntities = dcs.HasMoreEntities };
            foreach (TDataContract dc in dcs)
                ents.Add(transform(dc));
            return ents;
        }

        /// <summary>As TransformDataContractListToEntityList, for items that are not entities.</summary>
        public static CustomList<T> TransformDataContractListToCustomList<T, TDataContract>(CustomListDataContract<TDataContract> dcs, Func<TDataContract, T> transform)
        {
            if (dcs == null)
                return null;
            var items = new CustomList<T> { HasMoreEntities = dcs.HasMoreEntities };
            foreach (TDataContract dc in dcs)
                items.Add(transform(dc));
            return items;
        }

        /// <summary>The new entities, then the existing ones (each list through its converter), with the deleted ids as the list's removed ids; null gives null.</summary>
        public static EntityList<TEntity> TransformCUDDataContractListToEntityList<TCUDList, TCreate, TUpdate, TEntity>(TCUDList dc, Func<CustomListDataContract<TCreate>, EntityList<TEntity>> create, Func<CustomListDataContract<TUpdate>, EntityList<TEntity>> update)
            where TCUDList : CUDListDataContract<TCreate, TUpdate>
            where TEntity : BaseEntity
        {
            if (dc == null)
                return null;
            var ents = new EntityList<TEntity>();
            if (dc.NewEntities != null)
                ents.AddRange(create(dc.NewEntities));
            if (dc.ExistingEntities != null)
                ents.AddRange(update(dc.ExistingEntities));
            if (dc.DeletedEntities != null)
                ents.RemovedIds.AddRange(dc.DeletedEntities);
            return ents;
        }

        /// <summary>As above, an item at a time, for callers that leave the types to be inferred from the CUD list.</summary>
        public static EntityList<TEntity> TransformCUDDataContractListToEntityList<TCreate, TUpdate, TEntity>(CUDListDataContract<TCreate, TUpdate> dc, Func<TCreate, TEntity> create, Func<TUpdate, TEntity> update)
            where TEntity : BaseEntity
        {
            if (dc == null)
                return null;
            var ents = new EntityList<TEntity>();
            if (dc.NewEntities != null)
                foreach (TCreate item in dc.NewEntities)
                    ents.Add(create(item));
            if (dc.ExistingEntities != null)
                foreach (TUpdate item in dc.ExistingEntities)
                    ents.Add(update(item));
            if (dc.DeletedEntities != null)
                ents.RemovedIds.AddRange(dc.DeletedEntities);
            return ents;
        }

        /// <summary>The entities in their update shape, the list's removed ids as the deleted ones; null gives null.</summary>
        public static TCUDList TransformEntityListToCUDDataContractList<TCUDList, TCreate, TUpdate, TEntity>(EntityList<TEntity> list, Func<TEntity, TUpdate> update)
            where TCUDList : CUDListDataContract<TCreate, TUpdate>, new()
            where TEntity : BaseEntity
        {
            if (list == null)
                return null;
            var dc = new TCUDList
            {
                ExistingEntities = new CustomListDataContract<TUpdate>(new TUpdate[0]) { HasMoreEntities = list.HasMoreEntities },
                DeletedEntities = new CustomListDataContract<long>(list.RemovedIds),
            };
            foreach (TEntity ent in list)
                dc.ExistingEntities.Add(update(ent));
            return dc;
        }
    }
}
