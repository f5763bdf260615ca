/*
 * Converts the posted tree-model collections for three timeline entity kinds (end dates, process
 * timelines and time-event actions) into create/update/delete list contracts for the service
 * layer, and converts such contracts back into model nodes. Each kind has one TransformToCUDList
 * overload and one Transform overload, and all three pairs follow the same shape.
 * TransformToCUDList sorts items by their Id and copies removed ids into a delete list. Transform
 * hands the reverse direction to ModelsAdapterHelper.TransformLists and passes it the per-item
 * Transform overloads of this partial class.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    public static partial class TimelineModelsAdapter
    {

/// <summary>
/// Items whose Id is present and positive become update contracts through TransformToUpdate. Items
/// whose Id is null, zero or negative become create contracts through TransformToCreate. For
/// example, Ids 5, null and 0 give one ExistingEntities entry and two NewEntities entries.
/// </summary>
public static TimeEventEndDateCUDListDataContract TransformToCUDList(TimeEventEndDateModelValueNodeCollectionValueNode model)
{
            // The result stays null until something is added. A null model, or a model with no
            // items and no removed ids, therefore returns null rather than an empty contract.
            TimeEventEndDateCUDListDataContract list = null;
            if(model != null)
            {
                // When HasValue is false the item loop is skipped, but RemovedIds below is still
                // read, so a delete-only contract can be produced.
                if(model.HasValue)
                {
                    foreach(var m in model.Value)
                    {
                        // m.Value is dereferenced without a null check, so every entry in the
                        // collection must carry a value.
                        if(m.Value.Id.HasValue && !(m.Value.Id.Value <= 0))
                        {
                            if(list == null) list = new TimeEventEndDateCUDListDataContract();
                            // The wrapper and its Items are both assigned on first use only, so
                            // later iterations add to the same list. A sub-list that never
                            // receives an item stays null rather than empty.
                            if(list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<TimeEventEndDateUpdateDataContract>();
                                list.ExistingEntities.Items = new CustomList<TimeEventEndDateUpdateDataContract>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                        else
                        {
                            if(list == null) list = new TimeEventEndDateCUDListDataContract();
                            if(list.NewEntities == null)
                            {
                                list.NewEntities = new CustomListDataContract<TimeEventEndDateCreateDataContract>();
                                list.NewEntities.Items = new CustomList<TimeEventEndDateCreateDataContract>();
                            }
                            list.NewEntities.Add(TransformToCreate(m.Value));
                        }
                    }
                }
                // An empty RemovedIds leaves DeletedEntities null. Ids are copied in their order,
                // duplicates included, with no check against the ids being updated.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(list == null) list = new TimeEventEndDateCUDListDataContract();
                    if(list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(var m in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(m);
                    }
                }
            }
    	    // The returned contract holds only the parts that received at least one entry.
    	    return list;
}

        /// <summary>
        /// Builds model nodes from a CUD contract by calling TransformLists with the contract, the
        /// existing node list and a fresh empty NodeBase. The two Transform method groups are bound
        /// by overload resolution to whatever per-item conversions the helper's delegate parameters
        /// require.
        /// </summary>
        public static NodeBase<TimeEventEndDateModelValueNode> Transform(NodeBase<TimeEventEndDateModelValueNode> list, TimeEventEndDateCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TimeEventEndDateCUDListDataContract, TimeEventEndDateCreateDataContract, TimeEventEndDateUpdateDataContract, TimeEventEndDateModelValueNode, TimeEventEndDateModel>(
                dc,
                list,
                new NodeBase<TimeEventEndDateModelValueNode>(),
                Transform,
                Transform
            );
        }


/// <summary>
/// Same partitioning as the end-date overload, applied to process timelines. A positive Id goes to
/// ExistingEntities, any other Id goes to NewEntities, and removed ids go to DeletedEntities. The
/// result is null when nothing is collected.
/// </summary>
public static ProcessTimelineCUDListDataContract TransformToCUDList(ProcessTimelineModelValueNodeCollectionValueNode model)
{
            ProcessTimelineCUDListDataContract list = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach(var m in model.Value)
                    {
                        // Each entry's Value must be non-null here as well. An Id of -1 is treated
                        // as new, just like a missing Id.
                        if(m.Value.Id.HasValue && !(m.Value.Id.Value <= 0))
                        {
                            if(list == null) list = new ProcessTimelineCUDListDataContract();
                            if(list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<ProcessTimelineUpdateDataContract>();
                                list.ExistingEntities.Items = new CustomList<ProcessTimelineUpdateDataContract>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                        else
                        {
                            if(list == null) list = new ProcessTimelineCUDListDataContract();
                            if(list.NewEntities == null)
                            {
                                list.NewEntities = new CustomListDataContract<ProcessTimelineCreateDataContract>();
                                list.NewEntities.Items = new CustomList<ProcessTimelineCreateDataContract>();
                            }
                            list.NewEntities.Add(TransformToCreate(m.Value));
                        }
                    }
                }
                // Deletions are collected even when the model has no items.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(list == null) list = new ProcessTimelineCUDListDataContract();
                    if(list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(var m in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(m);
                    }
                }
            }
    	    return list;
}

        /// <summary>
        /// Reverse conversion for process timelines, passing a new empty NodeBase and the per-item
        /// Transform overloads to the shared helper.
        /// </summary>
        public static NodeBase<ProcessTimelineModelValueNode> Transform(NodeBase<ProcessTimelineModelValueNode> list, ProcessTimelineCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ProcessTimelineCUDListDataContract, ProcessTimelineCreateDataContract, ProcessTimelineUpdateDataContract, ProcessTimelineModelValueNode, ProcessTimelineModel>(
                dc,
                list,
                new NodeBase<ProcessTimelineModelValueNode>(),
                Transform,
                Transform
            );
        }


/// <summary>
/// Time-event action variant of the same routine. Positive Ids become updates, all other Ids become
/// creates, and removed ids are copied into DeletedEntities. Null is returned when none of these
/// apply.
/// </summary>
public static TimeEventActionCUDListDataContract TransformToCUDList(TimeEventActionModelValueNodeCollectionValueNode model)
{
            TimeEventActionCUDListDataContract list = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach(var m in model.Value)
                    {
                        // A zero Id fails the positive check, so such an item is sent for
                        // creation.
                        if(m.Value.Id.HasValue && !(m.Value.Id.Value <= 0))
                        {
                            if(list == null) list = new TimeEventActionCUDListDataContract();
                            if(list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<TimeEventActionUpdateDataContract>();
                                list.ExistingEntities.Items = new CustomList<TimeEventActionUpdateDataContract>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                        else
                        {
                            if(list == null) list = new TimeEventActionCUDListDataContract();
                            if(list.NewEntities == null)
                            {
                                list.NewEntities = new CustomListDataContract<TimeEventActionCreateDataContract>();
                                list.NewEntities.Items = new CustomList<TimeEventActionCreateDataContract>();
                            }
                            list.NewEntities.Add(TransformToCreate(m.Value));
                        }
                    }
                }
                // The count check keeps DeletedEntities null for an empty removed-id list.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(list == null) list = new TimeEventActionCUDListDataContract();
                    if(list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach(var m in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(m);
                    }
                }
            }
    	    return list;
}

        /// <summary>
        /// Reverse conversion for time-event actions through ModelsAdapterHelper.TransformLists,
        /// with the contract, the current nodes and a fresh NodeBase, and the Transform overloads
        /// for the per-item conversions.
        /// </summary>
        public static NodeBase<TimeEventActionModelValueNode> Transform(NodeBase<TimeEventActionModelValueNode> list, TimeEventActionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TimeEventActionCUDListDataContract, TimeEventActionCreateDataContract, TimeEventActionUpdateDataContract, TimeEventActionModelValueNode, TimeEventActionModel>(
                dc,
                list,
                new NodeBase<TimeEventActionModelValueNode>(),
                Transform,
                Transform
            );
        }
        
    }
}
