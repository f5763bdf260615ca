/*
 * Converts between tree-model nodes and service data contracts for time-event start dates, owners
 * and events, and for scale-limit and action-type lists. The three TransformToCUDList overloads
 * sort a node collection into three groups. Items with a positive Id become update entries, other
 * items become create entries, and RemovedIds become deleted ids. The result contract and each of
 * its sub-lists are created only when something goes into them. The matching Transform overloads
 * go the other way by handing the contract, the current list and a fresh node to
 * ModelsAdapterHelper.TransformLists. The scale-limit and action-type overloads rebuild a node
 * from a plain contract list, and one overload turns scale-limit nodes back into such a list.
 */
using Fenlalio.CommonLibrary.MvcLib.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    #region Transformers

    /// <summary>
    /// Transformers for model values
    /// </summary>
    public static partial class TimelineModelsAdapter
    {
        /// <summary>
        /// Transforms model to data contract
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>data contract</returns>
        public static TimeEventStartDateCUDListDataContract TransformToCUDList(TimeEventStartDateModelValueNodeCollectionValueNode model)
        {
            // The result stays null until an entry is added, so a null model, or a model with no
            // values and no removed ids, returns null rather than an empty contract.
            TimeEventStartDateCUDListDataContract dc = null;

            if (model != null)
            {
                // When HasValue is false the items are skipped and only RemovedIds below can fill
                // the contract.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An item counts as existing only if its Id has a value above zero. For
                        // example, Id 17 goes to ExistingEntities, while a null Id, 0 or -3 goes
                        // to NewEntities. item.Value is dereferenced here, so each item in the
                        // collection must carry a non-null value.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            // The contract is created lazily in each branch, so whichever kind of
                            // entry comes first creates it.
                            if (dc == null)
                            {
                                dc = new TimeEventStartDateCUDListDataContract();
                            }

                            // The wrapper and its Items list are created together, so the wrapper
                            // already holds a list when the first Add runs.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<TimeEventStartDateUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventStartDateUpdateDataContract>();
                            }

                            // Every item with a positive Id is converted by TransformToUpdate, in
                            // the order of the collection.
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new TimeEventStartDateCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<TimeEventStartDateCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventStartDateCreateDataContract>();
                            }

                            // Items without a positive Id are converted by TransformToCreate.
                            // Their Id is not copied here, so the create path decides what a zero
                            // or negative Id means.
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // This step runs whether or not HasValue is true, so an edit that only deletes
                // still produces a contract. A null or empty RemovedIds leaves DeletedEntities
                // null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new TimeEventStartDateCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // The ids are added in order with no filtering, so duplicate or non-positive
                    // ids are passed through as they are.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // Callers must handle a null result, which is returned whenever there was nothing to
            // create, update or delete.
            return dc;
        }

        /// <summary>
        /// Transforms data contract to model
        /// </summary>
        /// <param name="dc">list of data contract</param>
        /// <returns>model</returns>
        public static NodeBase<TimeEventStartDateModelValueNode> Transform(NodeBase<TimeEventStartDateModelValueNode> list, TimeEventStartDateCUDListDataContract dc)
        {
            // TransformLists gets the contract, the existing list and a new empty node as its
            // target. The two Transform method groups resolve to whichever overloads match the
            // helper's delegate parameter types. The helper's result is cast back to the concrete
            // node type, so it must be a NodeBase of start-date value nodes.
            return (NodeBase<TimeEventStartDateModelValueNode>)ModelsAdapterHelper.TransformLists<TimeEventStartDateCUDListDataContract, TimeEventStartDateCreateDataContract, TimeEventStartDateUpdateDataContract, TimeEventStartDateModelValueNode, TimeEventStartDateModel>(dc, list, new NodeBase<TimeEventStartDateModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Transforms model to data contract
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>data contract</returns>
        public static TimeEventOwnerCUDListDataContract TransformToCUDList(TimeEventOwnerModelValueNodeCollectionValueNode model)
        {
            // This overload works like the start-date one: the result stays null when there are no
            // values and no removed ids.
            TimeEventOwnerCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // The same rule applies: a positive Id means update and anything else
                        // means create, and item.Value must be non-null.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                            {
                                dc = new TimeEventOwnerCUDListDataContract();
                            }

                            // Wrapper and Items are again created together before the first update
                            // entry is added.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<TimeEventOwnerUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventOwnerUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new TimeEventOwnerCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<TimeEventOwnerCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventOwnerCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Owner deletions are collected even if the model has no values, and an empty
                // RemovedIds leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new TimeEventOwnerCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // This may return null, just as the start-date overload does.
            return dc;
        }

        /// <summary>
        /// Transforms data contract to model
        /// </summary>
        /// <param name="dc">list of data contract</param>
        /// <returns>model</returns>
        public static NodeBase<TimeEventOwnerModelValueNode> Transform(NodeBase<TimeEventOwnerModelValueNode> list, TimeEventOwnerCUDListDataContract dc)
        {
            // This delegates to TransformLists with owner types. The Transform method groups bind
            // to the owner-specific per-item overloads.
            return (NodeBase<TimeEventOwnerModelValueNode>)ModelsAdapterHelper.TransformLists<TimeEventOwnerCUDListDataContract, TimeEventOwnerCreateDataContract, TimeEventOwnerUpdateDataContract, TimeEventOwnerModelValueNode, TimeEventOwnerModel>(dc, list, new NodeBase<TimeEventOwnerModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Transforms model to data contract
        /// </summary>
        /// <param name="model">model</param>
        /// <returns>data contract</returns>
        public static TimeEventCUDListDataContract TransformToCUDList(TimeEventModelValueNodeCollectionValueNode model)
        {
            // Time events follow the same null-until-used rule for the contract and each of its
            // three lists.
            TimeEventCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // For example, an event with Id 5 becomes an update entry, while one with
                        // no Id becomes a create entry.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                            {
                                dc = new TimeEventCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<TimeEventUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new TimeEventCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<TimeEventCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TimeEventCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Deleted event ids are copied as given, even when the value collection is empty
                // or absent.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new TimeEventCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // This returns null when the model carried no changes.
            return dc;
        }

        /// <summary>
        /// Transforms data contract to model
        /// </summary>
        /// <param name="dc">list of data contract</param>
        /// <returns>model</returns>
        public static NodeBase<TimeEventModelValueNode> Transform(NodeBase<TimeEventModelValueNode> list, TimeEventCUDListDataContract dc)
        {
            // The result of the event-list merge is cast back to NodeBase of
            // TimeEventModelValueNode.
            return (NodeBase<TimeEventModelValueNode>)ModelsAdapterHelper.TransformLists<TimeEventCUDListDataContract, TimeEventCreateDataContract, TimeEventUpdateDataContract, TimeEventModelValueNode, TimeEventModel>(dc, list, new NodeBase<TimeEventModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Transforms cud list data contract to model
        /// </summary>
        /// <param name="list">list of node</param>
        /// <param name="enumDcList">list of data contract</param>
        /// <returns>model</returns>
        public static NodeBase<ScaleLimitValueNode> Transform(NodeBase<ScaleLimitValueNode> list, CustomListDataContract<ScaleLimitDataContract> enumDcList)
        {
            // A null input list is replaced with an empty node, so this method never returns null.
            if (list == null)
            {
                list = new NodeBase<ScaleLimitValueNode>();
            }

            // When the contract has items, the incoming list is discarded and a new node is built,
            // so existing child nodes are not kept. A null or empty contract returns the input
            // list, or the new empty one, unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ScaleLimitValueNode>();
                // The paging flag is carried over, so the node still reports that the service has
                // more entities.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ScaleLimitDataContract dc in enumDcList.Items)
                {
                    // Each contract item becomes one child node, in list order.
                    list.AddChildNode(new ScaleLimitValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms model to data contract
        /// </summary>
        /// <param name="node">node contains model</param>
        /// <returns>data contract</returns>
        public static CustomListDataContract<ScaleLimitDataContract> Transform(NodeBase<ScaleLimitValueNode> node)
        {
            // Starting with an empty wrapper means the method never returns null. For a null node
            // or one with no children, Items is not assigned here.
            CustomListDataContract<ScaleLimitDataContract> dc = new CustomListDataContract<ScaleLimitDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                // A second wrapper replaces the first, and Items is assigned explicitly so the Add
                // calls below have a list.
                dc = new CustomListDataContract<ScaleLimitDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ScaleLimitDataContract>();
                // HasMoreEntities is copied even when some children are skipped below.
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ScaleLimitValueNode childNode in node.ChildNodes)
                {
                    // Children with no value are skipped. So are children whose nullable contract
                    // is empty. Three children with one empty therefore give two items.
                    if (childNode.HasValue)
                    {
                        ScaleLimitDataContract? rdc = childNode.Value;
                        if (rdc.HasValue)
                        {
                            // childNode.Value.Value is the same struct already checked through
                            // rdc.
                            dc.Items.Add(childNode.Value.Value);
                        }

                    }
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms cud list data contract to model
        /// </summary>
        /// <param name="list">list of node</param>
        /// <param name="enumDcList">list of data contract</param>
        /// <returns>model</returns>
        public static NodeBase<TimeEventActionTypeValueNode> Transform(NodeBase<TimeEventActionTypeValueNode> list, CustomListDataContract<TimeEventActionTypeDataContract> enumDcList)
        {
            // As with scale limits, a null list becomes an empty node, so the result is never
            // null.
            if (list == null)
            {
                list = new NodeBase<TimeEventActionTypeValueNode>();
            }

            // A non-empty contract list replaces the input node entirely instead of adding to it.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TimeEventActionTypeValueNode>();
                // The service's HasMoreEntities flag becomes the node's HasMoreChildNodes.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (TimeEventActionTypeDataContract dc in enumDcList.Items)
                {
                    // Each action-type contract is wrapped in its own child node, in list order.
                    list.AddChildNode(new TimeEventActionTypeValueNode(dc));
                }
            }

            // The input list comes back unchanged when the contract list was null or empty.
            return list;
        }
    }
    #endregion
}
