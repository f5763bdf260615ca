/*
 * Converts edited tree-model collections of event subscription market items, event owners and
 * event catalogs into create/update/delete list data contracts, and converts such contracts back
 * into tree nodes. Each TransformToCUDList overload walks the collection's value nodes, sorts each
 * item into an update or create entry by its Id, and then copies the collection's removed ids into
 * a delete list. The contract and each of its three lists are built only when something is added,
 * so the result can be null and any list inside it can be null. The reverse Transform overloads
 * hand the contract, the target list, a fresh empty NodeBase and two Transform method groups to
 * ModelsAdapterHelper.TransformLists, typed for the matching create, update and model types.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Class that transforms model data contracts from the MVC Models to Service Contracts
    /// </summary>
    public static partial class EventsModelsAdapter
    {
        #region EventSubscriptionMarketItemModel

        /// <summary>
        /// Convert a list of EventSubscriptionMarketItemModel to EventSubscriptionMarketItemCUDListDataContract
        /// </summary>
        /// <param name="model">the list model</param>
        /// <returns>The list data contract</returns>
        public static EventSubscriptionMarketItemCUDListDataContract TransformToCUDList(EventSubscriptionMarketItemModelValueNodeCollectionValueNode model)
        {
            // This stays null until an item or a removed id is found, so a null model or one with
            // no items and no removed ids yields null rather than an empty contract.
            EventSubscriptionMarketItemCUDListDataContract dataContract = null;

            if (model != null)
            {
                // When HasValue is false the item loop is skipped, but removed ids below are still
                // read, so a collection with no items can still carry deletions.
                if (model.HasValue)
                {
                    // subModel.Value is read with no null check, so every node in the collection
                    // must hold a value or a NullReferenceException is thrown.
                    foreach (EventSubscriptionMarketItemModelValueNode subModel in model.Value)
                    {
                        // A positive Id marks an item that already exists and sends it to the
                        // update list; a null, zero or negative Id marks a new item. For example,
                        // Ids 5, null and 0 give one update entry and two create entries.
                        if (subModel.Value.Id.HasValue && !(subModel.Value.Id.Value <= 0))
                        {
                            // The same lazy creation appears in all three branches, because any
                            // one of them can be the first to need the contract.
                            if (dataContract == null)
                            {
                                dataContract = new EventSubscriptionMarketItemCUDListDataContract();
                            }

                            // The wrapper and its Items list are created together once, before the
                            // first Add, and later items append to the same list.
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionMarketItemUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionMarketItemUpdateDataContract>();
                            }

                            // Items keep their order within each list, but the split into update
                            // and create lists loses their order relative to each other.
                            dataContract.ExistingEntities.Add(TransformToUpdate(subModel.Value));
                        }
                        else
                        {
                            if (dataContract == null)
                            {
                                dataContract = new EventSubscriptionMarketItemCUDListDataContract();
                            }

                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionMarketItemCreateDataContract>();
                                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionMarketItemCreateDataContract>();
                            }

                            // The TransformToCreate overload is chosen at compile time by the
                            // item's model type.
                            dataContract.NewEntities.Add(TransformToCreate(subModel.Value));
                        }
                    }
                }

                // This block runs even when the item loop added nothing, so a model holding only
                // removals still returns a contract that has only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                    {
                        dataContract = new EventSubscriptionMarketItemCUDListDataContract();
                    }

                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        // DeletedEntities holds plain long ids, not entity contracts.
                        dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied in their given order with no check for duplicates or for
                    // values of zero or below, so repeated ids reach the contract repeated.
                    foreach (long removedId in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(removedId);
                    }
                }
            }

            // The returned contract may have any of NewEntities, ExistingEntities or
            // DeletedEntities left null when that category was empty.
            return dataContract;
        }

        /// <summary>
        /// Transoform the EventSubscriptionMarketItemCUDListDataContract to items into the list
        /// </summary>
        /// <param name="list">The list we transform into</param>
        /// <param name="dc">The source data</param>
        /// <returns>The list with the transformed data</returns>
        public static NodeBase<EventSubscriptionMarketItemModelValueNode> Transform(NodeBase<EventSubscriptionMarketItemModelValueNode> list, EventSubscriptionMarketItemCUDListDataContract dc)
        {
            // The fresh NodeBase is passed alongside the caller's list, and the two Transform
            // arguments are method groups resolved against the helper's delegate parameter types;
            // what the helper fills and returns is decided inside TransformLists.
            return ModelsAdapterHelper.TransformLists<EventSubscriptionMarketItemCUDListDataContract, EventSubscriptionMarketItemCreateDataContract, EventSubscriptionMarketItemUpdateDataContract, EventSubscriptionMarketItemModelValueNode, EventSubscriptionMarketItemModel>(dc, list, new NodeBase<EventSubscriptionMarketItemModelValueNode>(), Transform, Transform);
        }
        #endregion //EventSubscriptionMarketItemModel



        #region EventOwnerModel

        /// <summary>
        /// Convert a list of EventOwnerModel to EventOwnerCUDListDataContract
        /// </summary>
        /// <param name="model">the list model</param>
        /// <returns>The list data contract</returns>
        public static EventOwnerCUDListDataContract TransformToCUDList(EventOwnerModelValueNodeCollectionValueNode model)
        {
            // Owners follow the same rule as market items: null is returned when there is nothing
            // to create, update or delete.
            EventOwnerCUDListDataContract dataContract = null;

            if (model != null)
            {
                // Removals below are still processed when HasValue is false.
                if (model.HasValue)
                {
                    foreach (EventOwnerModelValueNode subModel in model.Value)
                    {
                        // A positive Id means an owner update, and a null or non-positive Id means
                        // an owner creation.
                        if (subModel.Value.Id.HasValue && !(subModel.Value.Id.Value <= 0))
                        {
                            if (dataContract == null)
                            {
                                dataContract = new EventOwnerCUDListDataContract();
                            }

                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventOwnerUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventOwnerUpdateDataContract>();
                            }

                            // The Items list was set just before, so the first owner update has a
                            // list to go into.
                            dataContract.ExistingEntities.Add(TransformToUpdate(subModel.Value));
                        }
                        else
                        {
                            if (dataContract == null)
                            {
                                dataContract = new EventOwnerCUDListDataContract();
                            }

                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventOwnerCreateDataContract>();
                                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventOwnerCreateDataContract>();
                            }

                            // New owners are gathered in NewEntities in the order they appear in
                            // the collection.
                            dataContract.NewEntities.Add(TransformToCreate(subModel.Value));
                        }
                    }
                }

                // A null or empty RemovedIds leaves DeletedEntities null and adds nothing to the
                // result.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                    {
                        dataContract = new EventOwnerCUDListDataContract();
                    }

                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Each removed owner id is copied once per time it appears in the list.
                    foreach (long removedId in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(removedId);
                    }
                }
            }

            // Callers must allow for a null result and for null lists inside a non-null result.
            return dataContract;
        }

        /// <summary>
        /// Transoform the EventOwnerCUDListDataContract to items into the list
        /// </summary>
        /// <param name="list">The list we transform into</param>
        /// <param name="dc">The source data</param>
        /// <returns>The list with the transformed data</returns>
        public static NodeBase<EventOwnerModelValueNode> Transform(NodeBase<EventOwnerModelValueNode> list, EventOwnerCUDListDataContract dc)
        {
            // The generic arguments tie the helper to owner create, update and model types, so the
            // Transform method groups resolve to the owner overloads.
            return ModelsAdapterHelper.TransformLists<EventOwnerCUDListDataContract, EventOwnerCreateDataContract, EventOwnerUpdateDataContract, EventOwnerModelValueNode, EventOwnerModel>(dc, list, new NodeBase<EventOwnerModelValueNode>(), Transform, Transform);
        }
        #endregion //EventOwnerModel

        #region EventCatalogModel

        /// <summary>
        /// Convert a list of EventCatalogModel to EventCatalogCUDListDataContract
        /// </summary>
        /// <param name="model">the list model</param>
        /// <returns>The list data contract</returns>
        public static EventCatalogCUDListDataContract TransformToCUDList(EventCatalogModelValueNodeCollectionValueNode model)
        {
            // Catalogs repeat the same pattern, so null is returned when the model gives nothing
            // to send.
            EventCatalogCUDListDataContract dataContract = null;

            if (model != null)
            {
                // Catalog removals are read below even when this check fails.
                if (model.HasValue)
                {
                    foreach (EventCatalogModelValueNode subModel in model.Value)
                    {
                        // Catalog Ids decide the split the same way: positive gives an update, and
                        // anything else gives a create.
                        if (subModel.Value.Id.HasValue && !(subModel.Value.Id.Value <= 0))
                        {
                            if (dataContract == null)
                            {
                                dataContract = new EventCatalogCUDListDataContract();
                            }

                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventCatalogUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventCatalogUpdateDataContract>();
                            }

                            // Each existing catalog becomes one update entry.
                            dataContract.ExistingEntities.Add(TransformToUpdate(subModel.Value));
                        }
                        else
                        {
                            if (dataContract == null)
                            {
                                dataContract = new EventCatalogCUDListDataContract();
                            }

                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventCatalogCreateDataContract>();
                                dataContract.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventCatalogCreateDataContract>();
                            }

                            // Each new catalog becomes one create entry.
                            dataContract.NewEntities.Add(TransformToCreate(subModel.Value));
                        }
                    }
                }

                // Deletions are added after all creates and updates have been collected.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                    {
                        dataContract = new EventCatalogCUDListDataContract();
                    }

                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Catalog ids are copied without any filtering.
                    foreach (long removedId in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(removedId);
                    }
                }
            }

            // The result may be null, and any of its three lists may be null.
            return dataContract;
        }

        /// <summary>
        /// Transoform the EventCatalogCUDListDataContract to items into the list
        /// </summary>
        /// <param name="list">The list we transform into</param>
        /// <param name="dc">The source data</param>
        /// <returns>The list with the transformed data</returns>
        public static NodeBase<EventCatalogModelValueNode> Transform(NodeBase<EventCatalogModelValueNode> list, EventCatalogCUDListDataContract dc)
        {
            // This matches the other reverse overloads but is typed for catalog contracts and
            // models, so the catalog Transform overloads are the ones passed.
            return ModelsAdapterHelper.TransformLists<EventCatalogCUDListDataContract, EventCatalogCreateDataContract, EventCatalogUpdateDataContract, EventCatalogModelValueNode, EventCatalogModel>(dc, list, new NodeBase<EventCatalogModelValueNode>(), Transform, Transform);
        }
        #endregion //EventCatalogModel
    }
}
