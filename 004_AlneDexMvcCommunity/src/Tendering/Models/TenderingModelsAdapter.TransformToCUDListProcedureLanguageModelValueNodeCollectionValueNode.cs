/*
 * Converts edited tree-model collections for three entity kinds into create, update and delete
 * data contracts, and turns such contracts back into node lists. Each TransformToCUDList walks the
 * collection's nodes and sorts each one by its Id into a create entry (TransformToCreate) or an
 * update entry (TransformToUpdate), then copies the collection's RemovedIds into a delete list.
 * Each Transform overload passes a contract and a node list to ModelsAdapterHelper.TransformLists,
 * along with this class's own Transform overloads as converters. The three regions repeat the same
 * steps, so a rule changed in one region usually needs the same change in the other two.
 */
#region Using Clauses

using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
		
        #region ProcedureLanguageModel

        /// <summary>
        /// Returns null when there is nothing to send: a null model, or a model with no nodes and
        /// no removed ids. Otherwise the contract holds only the sections that received entries,
        /// and the other sections stay null.
        /// </summary>
        public static ProcedureLanguageCUDListDataContract TransformToCUDList(
            ProcedureLanguageModelValueNodeCollectionValueNode model)
        {

            // Created lazily by whichever branch first has an entry, so an empty edit produces no
            // contract at all.
            ProcedureLanguageCUDListDataContract dc = null;

            if (model != null)
            {
                // RemovedIds is read further down even when HasValue is false, so a collection
                // whose nodes were all deleted still yields a contract with only DeletedEntities
                // filled.
                if (model.HasValue)
                {
                    foreach (ProcedureLanguageModelValueNode node in model.Value)
                    {
                        // A missing or non-positive Id marks a row that has not been stored yet.
                        // For example, Id null or 0 goes to NewEntities, while Id 5 goes to
                        // ExistingEntities.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new ProcedureLanguageCUDListDataContract();

                            // The wrapper and its Items list are created together, so each section
                            // is either null or already has an Items list when the first entry is
                            // added.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<ProcedureLanguageCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<ProcedureLanguageCreateDataContract>();
                            }

                            // Nodes are added in enumeration order, and there is no check for
                            // duplicate Ids or duplicate nodes.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new ProcedureLanguageCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<ProcedureLanguageUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<ProcedureLanguageUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Both the null check and the Count check are needed: an empty RemovedIds must not
                // create an empty DeletedEntities section or force a contract to exist.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new ProcedureLanguageCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }

                    // Ids are copied in order and unchanged, including duplicates or ids that also
                    // appear among the nodes in the collection.
                    foreach (Int64 itemInt in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(itemInt);
                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns whatever TransformLists produces from the contract and the given list. A new
        /// empty NodeBase is passed as a third argument on every call. The two Transform method
        /// groups are resolved by the compiler to overloads that match the delegate parameter types
        /// TransformLists expects.
        /// </summary>
        public static NodeBase<ProcedureLanguageModelValueNode> Transform(
            NodeBase<ProcedureLanguageModelValueNode> list, ProcedureLanguageCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ProcedureLanguageCUDListDataContract,
                ProcedureLanguageCreateDataContract, ProcedureLanguageUpdateDataContract,
                ProcedureLanguageModelValueNode,
                ProcedureLanguageModel>(dc, list, new NodeBase<ProcedureLanguageModelValueNode>(),
                Transform, Transform);
        }

        #endregion
		
        #region OpportunitiesWidgetConfigModel

        /// <summary>
        /// Same create, update and delete split as the procedure-language version, applied to
        /// widget config nodes. A null or empty input gives a null result.
        /// </summary>
        public static OpportunitiesWidgetConfigCUDListDataContract TransformToCUDList(
            OpportunitiesWidgetConfigModelValueNodeCollectionValueNode model)
        {

            OpportunitiesWidgetConfigCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (OpportunitiesWidgetConfigModelValueNode node in model.Value)
                    {
                        // An Id that is null, zero or negative is treated as a new record. Any
                        // positive Id is treated as an update to an existing record.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new OpportunitiesWidgetConfigCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<OpportunitiesWidgetConfigCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<OpportunitiesWidgetConfigCreateDataContract>();
                            }

                            // TransformToCreate is resolved by overload on the node's value type,
                            // so the right conversion is picked at compile time for this entity.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new OpportunitiesWidgetConfigCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<OpportunitiesWidgetConfigUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<OpportunitiesWidgetConfigUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Deletions are collected even when the node collection has no value, so removing
                // every row still reaches the service.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new OpportunitiesWidgetConfigCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }

                    foreach (Int64 itemInt in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(itemInt);
                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// This overload is picked by the parameter types of list and dc. The Transform arguments
        /// passed into the helper are again resolved against its delegate signatures.
        /// </summary>
        public static NodeBase<OpportunitiesWidgetConfigModelValueNode> Transform(
            NodeBase<OpportunitiesWidgetConfigModelValueNode> list, OpportunitiesWidgetConfigCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<OpportunitiesWidgetConfigCUDListDataContract,
                OpportunitiesWidgetConfigCreateDataContract, OpportunitiesWidgetConfigUpdateDataContract,
                OpportunitiesWidgetConfigModelValueNode,
                OpportunitiesWidgetConfigModel>(dc, list, new NodeBase<OpportunitiesWidgetConfigModelValueNode>(),
                Transform, Transform);
        }

        #endregion
		
        #region SerialNumberCounterModel

        /// <summary>
        /// Serial number counters follow the same rules: Id at or below zero, or missing, means
        /// create; a positive Id means update; RemovedIds means delete.
        /// </summary>
        public static SerialNumberCounterCUDListDataContract TransformToCUDList(
            SerialNumberCounterModelValueNodeCollectionValueNode model)
        {

            SerialNumberCounterCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (SerialNumberCounterModelValueNode node in model.Value)
                    {
                        // Every node's Value is read here without a null check on the node itself,
                        // so the collection's nodes must carry a value.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new SerialNumberCounterCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<SerialNumberCounterCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<SerialNumberCounterCreateDataContract>();
                            }

                            // Each section is created only when its first entry arrives, which
                            // keeps sections with no entries null in the returned contract.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new SerialNumberCounterCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<SerialNumberCounterUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<SerialNumberCounterUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }

                // Two removed ids such as 7 and 7 produce two delete entries, because no filtering
                // happens here.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new SerialNumberCounterCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }

                    foreach (Int64 itemInt in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(itemInt);
                    }
                }
            }

            // Null is returned when the model was null or carried neither nodes nor removed ids.
            return dc;
        }

        /// <summary>
        /// A new empty NodeBase of the counter node type is passed alongside the existing list, and
        /// the helper's result is returned directly.
        /// </summary>
        public static NodeBase<SerialNumberCounterModelValueNode> Transform(
            NodeBase<SerialNumberCounterModelValueNode> list, SerialNumberCounterCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<SerialNumberCounterCUDListDataContract,
                SerialNumberCounterCreateDataContract, SerialNumberCounterUpdateDataContract,
                SerialNumberCounterModelValueNode,
                SerialNumberCounterModel>(dc, list, new NodeBase<SerialNumberCounterModelValueNode>(),
                Transform, Transform);
        }

        #endregion
		
    }
}
