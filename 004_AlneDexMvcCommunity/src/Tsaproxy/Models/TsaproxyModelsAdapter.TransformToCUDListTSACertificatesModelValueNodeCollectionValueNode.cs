/*
 * Converts editable tree-model collections of three entity kinds into create/update/delete list
 * contracts, and maps such contracts back onto tree nodes. Each TransformToCUDList walks the
 * collection's value nodes, sends each item to a new-entity or existing-entity list by its Id
 * through the per-item TransformToCreate and TransformToUpdate overloads, then appends the
 * collection's removed Ids as deletions. The result object and each of its three lists are created
 * only when the first entry for them appears. Each Transform overload passes a contract and a node
 * list to ModelsAdapterHelper.TransformLists. The three regions share one shape and differ only in
 * their types.
 */
using AlneDex.Services.Community.Contracts.Tsaproxy;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;


namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	public static partial class TsaproxyModelsAdapter
	{
    #region TSACertificatesModel

        /// <summary>
        /// Returns null when the model is null, or when it has no values and no removed Ids, so
        /// callers must treat null as "nothing to send". Any of the three sub-lists may also stay
        /// null when it has no entries.
        /// </summary>
        public static TSACertificatesCUDListDataContract TransformToCUDList(TSACertificatesModelValueNodeCollectionValueNode model)
        {
            // Kept null until the first entry of any kind is found; every branch below creates it
            // on demand, so an empty input never yields an empty contract.
            TSACertificatesCUDListDataContract dcList = null;

            if(model != null)
            {
                // CreatedUpdaded
                if (model.HasValue)
                {
                    // Items are handled in enumeration order, and each item lands in exactly one
                    // of the new or existing lists.
                    foreach(var item in model.Value)
                    {
                        // An item counts as new unless its Id has a value greater than zero. Ids
                        // null, 0 and -3 all go to NewEntities; Id 5 goes to ExistingEntities.
                        if(!(item.Value.Id.HasValue && item.Value.Id.Value > 0))
                        {
                            if(dcList == null)
                            {
                                dcList = new TSACertificatesCUDListDataContract();
                            }

                            // The wrapper and its Items collection are both set before the first
                            // Add, so later items reuse the same list.
                            if(dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<TSACertificatesCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<TSACertificatesCreateDataContract>();
                            }

                            // The item's Value is passed to the TransformToCreate overload for
                            // this model type.
                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }else
                        {
                            // Same lazy creation as in the new-item branch, needed because the
                            // first item seen may be an existing one.
                            if(dcList == null)
                            {
                                dcList = new TSACertificatesCUDListDataContract();
                            }

                            if(dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<TSACertificatesUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<TSACertificatesUpdateDataContract>();
                            }

                            // Existing items go through the TransformToUpdate overload, which
                            // receives the same Value node.
                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // The contract may still be null here when the collection had no values, or
                    // only had values and no new or existing match.
                    if(dcList == null)
                    {
                        dcList = new TSACertificatesCUDListDataContract();
                    }

                    // Deleted Ids get their own lazily created list, so a contract can hold
                    // deletions alone.
                    if(dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Removed Ids are copied in their stored order, without filtering duplicates
                    // or non-positive values.
                    foreach(var id in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(id);
                    }
                }
            }

            // Either null or a contract holding at least one non-empty sub-list.
            return dcList;
        }

        /// <summary>
        /// Builds a node list from a contract and an existing list. The helper receives the
        /// contract, the given list, a new empty NodeBase, and the Transform method groups, whose
        /// overloads the compiler picks from the helper's delegate types.
        /// </summary>
        public static NodeBase<TSACertificatesModelValueNode> Transform(NodeBase<TSACertificatesModelValueNode> list, TSACertificatesCUDListDataContract dc)
        {
            // Type arguments give, in order, the list contract, the create contract, the update
            // contract, the value node type and the model type.
            return ModelsAdapterHelper.TransformLists<TSACertificatesCUDListDataContract, TSACertificatesCreateDataContract, TSACertificatesUpdateDataContract, TSACertificatesModelValueNode, TSACertificatesModel>(dc, list, new NodeBase<TSACertificatesModelValueNode>(), Transform, Transform);
        }

    #endregion

    #region TSAProviderModel

        /// <summary>
        /// Same rules as the certificates variant: null for empty input, items with Id null or at
        /// most zero are created, others updated, removed Ids become deletions.
        /// </summary>
        public static TSAProviderCUDListDataContract TransformToCUDList(TSAProviderModelValueNodeCollectionValueNode model)
        {
            TSAProviderCUDListDataContract dcList = null;

            if(model != null)
            {
                // CreatedUpdaded
                if (model.HasValue)
                {
                    foreach(var item in model.Value)
                    {
                        // For example, a provider with Id 12 is routed to ExistingEntities, and
                        // one with no Id goes to NewEntities.
                        if(!(item.Value.Id.HasValue && item.Value.Id.Value > 0))
                        {
                            if(dcList == null)
                            {
                                dcList = new TSAProviderCUDListDataContract();
                            }

                            if(dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<TSAProviderCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<TSAProviderCreateDataContract>();
                            }

                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }else
                        {
                            if(dcList == null)
                            {
                                dcList = new TSAProviderCUDListDataContract();
                            }

                            if(dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<TSAProviderUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<TSAProviderUpdateDataContract>();
                            }

                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dcList == null)
                    {
                        dcList = new TSAProviderCUDListDataContract();
                    }

                    if(dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach(var id in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(id);
                    }
                }
            }

            // Null unless at least one item or removed Id was present.
            return dcList;
        }

        /// <summary>
        /// Same delegation as the certificates Transform, with the provider types.
        /// </summary>
        public static NodeBase<TSAProviderModelValueNode> Transform(NodeBase<TSAProviderModelValueNode> list, TSAProviderCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TSAProviderCUDListDataContract, TSAProviderCreateDataContract, TSAProviderUpdateDataContract, TSAProviderModelValueNode, TSAProviderModel>(dc, list, new NodeBase<TSAProviderModelValueNode>(), Transform, Transform);
        }

    #endregion

    #region MessageTimestampBalanceObjectModel

        /// <summary>
        /// Same rules again for message timestamp balance objects.
        /// </summary>
        public static MessageTimestampBalanceObjectCUDListDataContract TransformToCUDList(MessageTimestampBalanceObjectModelValueNodeCollectionValueNode model)
        {
            MessageTimestampBalanceObjectCUDListDataContract dcList = null;

            if(model != null)
            {
                // CreatedUpdaded
                if (model.HasValue)
                {
                    foreach(var item in model.Value)
                    {
                        // An Id of 0 is treated like a missing Id, so such an item is sent as a
                        // create.
                        if(!(item.Value.Id.HasValue && item.Value.Id.Value > 0))
                        {
                            if(dcList == null)
                            {
                                dcList = new MessageTimestampBalanceObjectCUDListDataContract();
                            }

                            if(dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<MessageTimestampBalanceObjectCreateDataContract>();
                                dcList.NewEntities.Items = new CustomList<MessageTimestampBalanceObjectCreateDataContract>();
                            }

                            dcList.NewEntities.Add(TransformToCreate(item.Value));
                        }else
                        {
                            if(dcList == null)
                            {
                                dcList = new MessageTimestampBalanceObjectCUDListDataContract();
                            }

                            if(dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<MessageTimestampBalanceObjectUpdateDataContract>();
                                dcList.ExistingEntities.Items = new CustomList<MessageTimestampBalanceObjectUpdateDataContract>();
                            }

                            dcList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dcList == null)
                    {
                        dcList = new MessageTimestampBalanceObjectCUDListDataContract();
                    }

                    if(dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Every Id is added, so the deleted list's length equals RemovedIds.Count.
                    foreach(var id in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(id);
                    }
                }
            }

            // Null result means no creates, updates or deletes were found.
            return dcList;
        }

        /// <summary>
        /// Mirrors the other Transform overloads for message timestamp balance objects.
        /// </summary>
        public static NodeBase<MessageTimestampBalanceObjectModelValueNode> Transform(NodeBase<MessageTimestampBalanceObjectModelValueNode> list, MessageTimestampBalanceObjectCUDListDataContract dc)
        {
            // A fresh NodeBase is passed on each call, so the helper is not handed a shared target
            // from earlier calls.
            return ModelsAdapterHelper.TransformLists<MessageTimestampBalanceObjectCUDListDataContract, MessageTimestampBalanceObjectCreateDataContract, MessageTimestampBalanceObjectUpdateDataContract, MessageTimestampBalanceObjectModelValueNode, MessageTimestampBalanceObjectModel>(dc, list, new NodeBase<MessageTimestampBalanceObjectModelValueNode>(), Transform, Transform);
        }

    #endregion
	}
}
