/*
 * Converts interest data between service data contracts and MVC tree-node models, in both
 * directions. The first Transform merges a batch of last-modified query results into a node tree,
 * matching rows by InternalUID so known nodes are updated in place and unknown ones are appended.
 * Each TransformToCUDList splits a model collection into create, update and delete lists, sorting
 * items by whether their Id is positive and adding the collection's RemovedIds as deletes. The
 * list Transform overloads go the other way by handing a CUD list to
 * ModelsAdapterHelper.TransformLists. Per-item work is delegated to the class's Transform,
 * TransformToCreate and TransformToUpdate overloads.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.Mvc.Community.Interests.Models
{
    public static partial class InterestsModelsAdapter
    {
        /// <summary>
        /// When dcs is null or empty, list is returned as passed, which may be null, and its
        /// HasMoreChildNodes flag is left unchanged.
        /// </summary>
        public static NodeBase<InterestLastModifiedObjectsQueryResultSetModelValueNode> Transform(NodeBase<InterestLastModifiedObjectsQueryResultSetModelValueNode> list, CustomListDataContract<InterestLastModifiedObjectsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                // The tree is only created when there is data to put in it, so a caller passing
                // null gets null back for an empty batch.
                if (list == null) list = new NodeBase<InterestLastModifiedObjectsQueryResultSetModelValueNode>();
                // The paging flag is overwritten by each merged batch, so it always reflects the
                // most recent page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws an ArgumentException if two existing children share an
                // InternalUID, so the tree must hold unique UIDs before merging.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Because each new model is also added to existing, a UID repeated within the
                    // same batch updates the node just added. For example, a batch A, B, A yields
                    // two nodes, and A is transformed twice.
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        // Passing null asks the per-item Transform for a fresh model built from
                        // dc.
                        var model = Transform(null, dc);
                        list.AddChildNode(new InterestLastModifiedObjectsQueryResultSetModelValueNode(model));
                        existing.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so the node keeps its current model
                        // object and only changes the call makes to that object persist.
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null when model is null, or when it has no items and no removed ids, so callers
        /// can tell there is nothing to send. An Id that is null or not positive marks an item as
        /// new; any positive Id marks it as an update.
        /// </summary>
        public static InterestCountryAndRegionsCUDListDataContract TransformToCUDList(InterestCountryAndRegionsModelValueNodeCollectionValueNode model)
        {
            InterestCountryAndRegionsCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var modelItem in model.Value)
                    {
                        // For example, Id null or 0 goes to NewEntities and Id 7 goes to
                        // ExistingEntities.
                        if (!modelItem.Value.Id.HasValue || modelItem.Value.Id.Value <= 0)
                        {
                            // The contract is created lazily in each branch so that it stays null
                            // until the first entry of any kind is found.
                            if (dc == null) dc = new InterestCountryAndRegionsCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                // The wrapper and its Items list are both created before the first
                                // Add, and only once per call, so later items append to the same
                                // list.
                                dc.NewEntities = new CustomListDataContract<InterestCountryAndRegionsCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestCountryAndRegionsCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(modelItem.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new InterestCountryAndRegionsCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<InterestCountryAndRegionsUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestCountryAndRegionsUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(modelItem.Value));
                        }
                    }
                }
                // RemovedIds is read even when HasValue is false, so a collection whose items were
                // all removed still produces deletes.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new InterestCountryAndRegionsCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Each id is copied as given; duplicates are not filtered out.
                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Builds model nodes from a CUD list. It passes the existing list, a fresh empty NodeBase,
        /// and the per-item Transform overloads as delegates, and returns whatever TransformLists
        /// produces.
        /// </summary>
        public static NodeBase<InterestCountryAndRegionsModelValueNode> Transform(NodeBase<InterestCountryAndRegionsModelValueNode> list, InterestCountryAndRegionsCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<InterestCountryAndRegionsCUDListDataContract, InterestCountryAndRegionsCreateDataContract, InterestCountryAndRegionsUpdateDataContract, InterestCountryAndRegionsModelValueNode, InterestCountryAndRegionsModel>(dc, list, new NodeBase<InterestCountryAndRegionsModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Same split as the country-and-regions version, for procedure profiles. Items with a null
        /// or non-positive Id become creates, items with a positive Id become updates, and
        /// RemovedIds become deletes. The result is null if nothing was found.
        /// </summary>
        public static InterestProcedureProfileCUDListDataContract TransformToCUDList(InterestProcedureProfileModelValueNodeCollectionValueNode model)
        {
            InterestProcedureProfileCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var modelItem in model.Value)
                    {
                        if (!modelItem.Value.Id.HasValue || modelItem.Value.Id.Value <= 0)
                        {
                            // The contract is created lazily here as well, so an empty input
                            // yields null.
                            if (dc == null) dc = new InterestProcedureProfileCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<InterestProcedureProfileCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestProcedureProfileCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(modelItem.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new InterestProcedureProfileCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<InterestProcedureProfileUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestProcedureProfileUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(modelItem.Value));
                        }
                    }
                }
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Deletes are gathered independently of HasValue, so a cleared collection
                    // still reports its removed ids.
                    if (dc == null) dc = new InterestProcedureProfileCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Procedure-profile counterpart of the list Transform above, with the same argument order
        /// and delegates.
        /// </summary>
        public static NodeBase<InterestProcedureProfileModelValueNode> Transform(NodeBase<InterestProcedureProfileModelValueNode> list, InterestProcedureProfileCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<InterestProcedureProfileCUDListDataContract, InterestProcedureProfileCreateDataContract, InterestProcedureProfileUpdateDataContract, InterestProcedureProfileModelValueNode, InterestProcedureProfileModel>(dc, list, new NodeBase<InterestProcedureProfileModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Same split for interests themselves. A null or non-positive Id means create, a positive
        /// Id means update, and RemovedIds are deletes. The method returns null when there is
        /// nothing to create, update or delete.
        /// </summary>
        public static InterestCUDListDataContract TransformToCUDList(InterestModelValueNodeCollectionValueNode model)
        {
            InterestCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var modelItem in model.Value)
                    {
                        if (!modelItem.Value.Id.HasValue || modelItem.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new InterestCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<InterestCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(modelItem.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new InterestCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<InterestUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(modelItem.Value));
                        }
                    }
                }
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // As in the other overloads, the contract may first be created here when the
                    // collection had only removals.
                    if (dc == null) dc = new InterestCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Interest counterpart of the list Transform, building InterestModelValueNode children
        /// from an InterestCUDListDataContract through ModelsAdapterHelper.TransformLists.
        /// </summary>
        public static NodeBase<InterestModelValueNode> Transform(NodeBase<InterestModelValueNode> list, InterestCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<InterestCUDListDataContract, InterestCreateDataContract, InterestUpdateDataContract, InterestModelValueNode, InterestModel>(dc, list, new NodeBase<InterestModelValueNode>(), Transform, Transform);
        }
    }
}
