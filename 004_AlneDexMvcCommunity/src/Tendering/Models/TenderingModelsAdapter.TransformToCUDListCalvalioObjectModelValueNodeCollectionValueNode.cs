/*
 * Converts edited tree-model collections for three entity kinds into create, update and delete
 * list contracts, and maps such contracts back onto tree nodes. Each TransformToCUDList walks the
 * collection's value nodes and sorts them by Id into new or existing entries, turning each one
 * through a TransformToCreate or TransformToUpdate overload. It then copies the collection's
 * RemovedIds as deletions. Each Transform hands its contract and node to
 * ModelsAdapterHelper.TransformLists, passing Transform method groups that the compiler binds to
 * the overloads matching that helper's delegate parameters. The three pairs repeat one pattern and
 * differ only in their types.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        /// <summary>
        /// Builds the contract lazily, so any part no entry needs stays null. Example: entries with
        /// Id null, 0, -3 and 5, plus RemovedIds {7, 7}, give three NewEntities, one
        /// ExistingEntities entry for Id 5, and DeletedEntities {7, 7}.
        /// </summary>
        public static CalvalioObjectCUDListDataContract TransformToCUDList(CalvalioObjectModelValueNodeCollectionValueNode model)
        {
            // Stays null unless at least one entry or removed Id is found, so callers must handle
            // a null contract and not just empty lists.
            CalvalioObjectCUDListDataContract result = null;

            if (model != null)
            {
                // With HasValue false, the loop is skipped but removed Ids are still collected
                // below, so a contract that holds only deletions is possible.
                if (model.HasValue)
                {
                    foreach (var m in model.Value)
                    {
                        // A missing Id or one at or below zero marks an entry that has not been
                        // saved yet. Every entry's Value is dereferenced here, so a null Value
                        // would throw.
                        if (!m.Value.Id.HasValue || m.Value.Id.Value <= 0)
                        {
                            if (result == null)
                                result = new CalvalioObjectCUDListDataContract();

                            // The list wrapper and its Items list are created together, once, on
                            // the first new entry. Later entries reuse them.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<CalvalioObjectCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CalvalioObjectCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(m.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new CalvalioObjectCUDListDataContract();

                            // Same one-time setup as for new entries, but for the update list,
                            // which stays null if every entry is new.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<CalvalioObjectUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CalvalioObjectUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                    }
                }

                // An empty RemovedIds list is treated like null and leaves DeletedEntities unset.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new CalvalioObjectCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are added in their stored order with no deduplication and no check
                    // against the Ids of entries kept above.
                    foreach (var i in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(i);
                    }
                }
            }

            // Null for a null model, and also for a model with no entries and no removed Ids.
            return result;
        }
        /// <summary>
        /// Maps a CUD contract back onto the given node by delegating to TransformLists with the
        /// five types that tie contract, create, update, node and model together.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CalvalioObjectModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CalvalioObjectModelValueNode> list, CalvalioObjectCUDListDataContract dc)
        {
            // A new empty node is built on every call and handed to the helper along with the
            // caller's node, so no node instance is shared between calls.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<CalvalioObjectCUDListDataContract, CalvalioObjectCreateDataContract, CalvalioObjectUpdateDataContract, CalvalioObjectModelValueNode, CalvalioObjectModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CalvalioObjectModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same classification as the first TransformToCUDList, here for auction description user
        /// attributes: Ids that are missing or at or below zero become creates, positive Ids become
        /// updates, and RemovedIds become deletions.
        /// </summary>
        public static AuctionDescriptionUserAttributeCUDListDataContract TransformToCUDList(AuctionDescriptionUserAttributeModelValueNodeCollectionValueNode model)
        {
            AuctionDescriptionUserAttributeCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var m in model.Value)
                    {
                        // Same test as above. Example: an attribute with Id 0 goes to NewEntities,
                        // and one with Id 12 goes to ExistingEntities.
                        if (!m.Value.Id.HasValue || m.Value.Id.Value <= 0)
                        {
                            if (result == null)
                                result = new AuctionDescriptionUserAttributeCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<AuctionDescriptionUserAttributeCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AuctionDescriptionUserAttributeCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(m.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new AuctionDescriptionUserAttributeCUDListDataContract();

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<AuctionDescriptionUserAttributeUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AuctionDescriptionUserAttributeUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                    }
                }

                // Deletions are gathered even when HasValue is false, as in the first method.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new AuctionDescriptionUserAttributeCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var i in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(i);
                    }
                }
            }

            // Null when nothing was found to create, update or delete.
            return result;
        }
        /// <summary>
        /// Reverse mapping for attributes, with the same helper call shape as the first Transform.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionDescriptionUserAttributeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionDescriptionUserAttributeModelValueNode> list, AuctionDescriptionUserAttributeCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AuctionDescriptionUserAttributeCUDListDataContract, AuctionDescriptionUserAttributeCreateDataContract, AuctionDescriptionUserAttributeUpdateDataContract, AuctionDescriptionUserAttributeModelValueNode, AuctionDescriptionUserAttributeModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionDescriptionUserAttributeModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Third instance of the pattern, for published procedure interested lists. It has the same
        /// lazy construction and the same null result when there is nothing to send.
        /// </summary>
        public static PublishedProcedureInterestedListCUDListDataContract TransformToCUDList(PublishedProcedureInterestedListModelValueNodeCollectionValueNode model)
        {
            PublishedProcedureInterestedListCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var m in model.Value)
                    {
                        // A positive Id means the row already exists and is sent as an update.
                        // Anything else is sent as a create.
                        if (!m.Value.Id.HasValue || m.Value.Id.Value <= 0)
                        {
                            if (result == null)
                                result = new PublishedProcedureInterestedListCUDListDataContract();

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<PublishedProcedureInterestedListCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublishedProcedureInterestedListCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(m.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new PublishedProcedureInterestedListCUDListDataContract();

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<PublishedProcedureInterestedListUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublishedProcedureInterestedListUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                    }
                }

                // Removed Ids are copied as they stand, duplicates included, only when the list
                // has at least one element.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new PublishedProcedureInterestedListCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var i in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(i);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Reverse mapping for interested lists. The Transform method groups must resolve to
        /// overloads for this entity's types, or the call will not compile.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublishedProcedureInterestedListModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublishedProcedureInterestedListModelValueNode> list, PublishedProcedureInterestedListCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<PublishedProcedureInterestedListCUDListDataContract, PublishedProcedureInterestedListCreateDataContract, PublishedProcedureInterestedListUpdateDataContract, PublishedProcedureInterestedListModelValueNode, PublishedProcedureInterestedListModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PublishedProcedureInterestedListModelValueNode>(), Transform, Transform);
        }

    }
}
