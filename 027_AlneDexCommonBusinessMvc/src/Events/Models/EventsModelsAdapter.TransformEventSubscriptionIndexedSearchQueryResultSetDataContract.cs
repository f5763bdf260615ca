/*
 * Converts between the event-subscription MVC models and the service data contracts, in both
 * directions. The search-result Transform merges a batch of contracts into an existing node list,
 * matching on InternalUID: it updates a match in place and appends anything unmatched. Each
 * TransformToCUDList overload sorts a collection node's items into create or update contracts by
 * their Id, and adds RemovedIds as delete entries. Each returns null when there is nothing to
 * send. The list Transform overloads go the other way, handing the CUD contract to
 * ModelsAdapterHelper.TransformLists together with this class's per-item Transform overloads.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlneDex.CommonBusiness.Mvc.Core.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common.ExtensionMethods.DateTimeExtensions;


namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
		/// <summary>
        /// Transforms EventSubscriptionIndexedSearchQueryResultSetDataContracts to list of EventSubscriptionIndexedSearchQueryResultSetModels.
        /// </summary>
		/// <param name="list">List of value nodes of EventSubscriptionIndexedSearchQueryResultSetModel.</param>
        /// <param name="dcs">Data contracts.</param>
        /// <returns>List of resulted EventSubscriptionIndexedSearchQueryResultSetModel value nodes.</returns>
        public static NodeBase<EventSubscriptionIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<EventSubscriptionIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty batch returns list exactly as passed, possibly null, and
            // HasMoreChildNodes is left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                //initialize collection into which new value nodes will be added
                if (list == null) 
                {
                    // A new node list is created only when there is data to put in it, so a null
                    // list with an empty batch still comes back null.
                    list = new NodeBase<EventSubscriptionIndexedSearchQueryResultSetModelValueNode>();
                }

                // The paging flag is taken from the latest batch, replacing whatever the list held
                // before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index covers the nodes already present; ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                var existingDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds A and B, and the batch holds B and C. B is updated
                    // in place and C is appended, so the list ends as A, B, C in that order.
                    if (!existingDict.ContainsKey(dc.InternalUID))
                    {
                        // Casting null selects the overload that builds a new model from the
                        // contract alone.
                        var transformed = Transform((EventSubscriptionIndexedSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new EventSubscriptionIndexedSearchQueryResultSetModelValueNode(transformed));
                        // Registering the new model here means a second contract with the same
                        // InternalUID in the same batch updates this model instead of appending a
                        // duplicate node.
                        existingDict.Add(dc.InternalUID, transformed);
                    }
                    else
                    {
                        // The return value is discarded, so this step takes effect only through
                        // changes made to the existing model object that is passed in.
                        Transform(existingDict[dc.InternalUID], dc);
                    }
                }
            }
            // The same instance that was passed in is returned, unless it was null and a new list
            // had to be created.
            return list;
        }

        /// <summary>
        /// Builds one create/update/delete contract from a collection node of date event
        /// configurations. It returns null if model is null, or if it has no value and no
        /// RemovedIds.
        /// </summary>
        public static DateEventConfigurationCUDListDataContract TransformToCUDList(DateEventConfigurationModelValueNodeCollectionValueNode model)
        {
            // The contract and each of its lists are created only on first use, so a caller gets
            // null instead of an empty contract, and any list with no entries stays null.
            DateEventConfigurationCUDListDataContract dc = null;

            if (model != null)
            {
                // When HasValue is false the items are skipped, but removed ids are still
                // collected below.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing, zero or negative Id marks an item that has not been saved
                        // yet. Example: Id 0 or null goes to NewEntities, and Id 5 goes to
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new DateEventConfigurationCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                // The wrapper and its Items collection are created together,
                                // before the first Add, each time this list starts.
                                dc.NewEntities = new CustomListDataContract<DateEventConfigurationCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<DateEventConfigurationCreateDataContract>();
                            }

                            // Items keep their order within each of the two lists, but the
                            // interleaving between new and existing items is lost.
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new DateEventConfigurationCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<DateEventConfigurationUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<DateEventConfigurationUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                //process removed entities
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Removals alone are enough to produce a contract, even when no items were
                    // added or changed.
                    if (dc == null)
                    {
                        dc = new DateEventConfigurationCUDListDataContract();
                    }


                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in order as given; duplicates and non-positive ids are not
                    // filtered out.
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            // The result holds at most three lists, and any list that had no entries stays null.
            return dc;
        }

        /// <summary>
        /// Builds model nodes from a date event configuration CUD contract. A fresh empty node list
        /// goes in as the third argument, and the type arguments fix which per-item Transform
        /// overloads the two method groups bind to.
        /// </summary>
        public static NodeBase<DateEventConfigurationModelValueNode> Transform(NodeBase<DateEventConfigurationModelValueNode> list, DateEventConfigurationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DateEventConfigurationCUDListDataContract, DateEventConfigurationCreateDataContract, DateEventConfigurationUpdateDataContract, DateEventConfigurationModelValueNode, DateEventConfigurationModel>(
				dc, 
                list, 
                new NodeBase<DateEventConfigurationModelValueNode>(),
                Transform,
                Transform);
        }
        /// <summary>
        /// Works the same way as the date event configuration overload, but for recipient owners:
        /// unsaved ids go to create, positive ids go to update and RemovedIds go to delete, with
        /// null returned when there is nothing to send.
        /// </summary>
        public static RecipientOwnerCUDListDataContract TransformToCUDList(RecipientOwnerModelValueNodeCollectionValueNode model)
        {
            RecipientOwnerCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A null or non-positive Id sends the item to TransformToCreate; any
                        // positive Id sends it to TransformToUpdate.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new RecipientOwnerCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<RecipientOwnerCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<RecipientOwnerCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new RecipientOwnerCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<RecipientOwnerUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<RecipientOwnerUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                //process removed entities
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new RecipientOwnerCUDListDataContract();
                    }


                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Removed ids are appended exactly as they appear in RemovedIds.
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts recipient-owner contracts back into model nodes through TransformLists, using
        /// this class's recipient-owner Transform overloads.
        /// </summary>
        public static NodeBase<RecipientOwnerModelValueNode> Transform(NodeBase<RecipientOwnerModelValueNode> list, RecipientOwnerCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<RecipientOwnerCUDListDataContract, RecipientOwnerCreateDataContract, RecipientOwnerUpdateDataContract, RecipientOwnerModelValueNode, RecipientOwnerModel>(
				dc, 
                list, 
                new NodeBase<RecipientOwnerModelValueNode>(),
                Transform,
                Transform);
        }
        /// <summary>
        /// Works the same way for events-for-subscription: it returns null for a null model, or for
        /// a model with no value and no removals.
        /// </summary>
        public static EventForSubscriptionCUDListDataContract TransformToCUDList(EventForSubscriptionModelValueNodeCollectionValueNode model)
        {
            EventForSubscriptionCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Same create-or-update test as above: items with an Id of zero, below
                        // zero or null are treated as new.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                            {
                                dc = new EventForSubscriptionCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<EventForSubscriptionCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<EventForSubscriptionCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new EventForSubscriptionCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<EventForSubscriptionUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<EventForSubscriptionUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                //process removed entities
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new EventForSubscriptionCUDListDataContract();
                    }


                    // The delete list is created only once, when the first removed id is seen.
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Converts events-for-subscription contracts into model nodes, handing TransformLists a
        /// new empty node list along with the contract and the existing list.
        /// </summary>
        public static NodeBase<EventForSubscriptionModelValueNode> Transform(NodeBase<EventForSubscriptionModelValueNode> list, EventForSubscriptionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<EventForSubscriptionCUDListDataContract, EventForSubscriptionCreateDataContract, EventForSubscriptionUpdateDataContract, EventForSubscriptionModelValueNode, EventForSubscriptionModel>(
				dc, 
                list, 
                new NodeBase<EventForSubscriptionModelValueNode>(),
                Transform,
                Transform);
        }
    }
}
