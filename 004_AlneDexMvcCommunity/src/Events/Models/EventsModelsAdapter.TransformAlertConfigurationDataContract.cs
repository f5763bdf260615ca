/*
 * Maps alert configuration data contracts from the community events service into MVC tree models.
 * The two single-item Transform overloads copy each contract field into the matching value node
 * and set its OriginalValue to the same value. The two list overloads merge a contract list into a
 * NodeBase of value nodes by InternalUID, updating models already present and appending new ones
 * through the single-item overload. Only the overload for AlertConfigurationDataContract also
 * copies audit data through ModelAdapterHelper.FillModelAudit.
 */
namespace AlneDex.Mvc.Community.Events.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Events;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// The adapter class between AlertConfigurationModel and AlertConfigurationDataContract
    /// </summary>
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Populates an AlertConfigurationModel from an AlertConfigurationDataContract, creating
        /// the model when none is passed, and returns it; the list overload calls it with null for
        /// new entries and with the existing model for known ones.
        /// </summary>
        public static AlertConfigurationModel Transform(AlertConfigurationModel model, AlertConfigurationDataContract dc)
        {
            // A null contract returns the passed model untouched, which may itself be null.
            if(dc != null)
            {
                if(model == null)
                {
                    model = new AlertConfigurationModel();
                }
                
                // InternalUID is the key the list overloads use to match contracts to existing
                // models, so it must be copied before the model is placed in a list.
                model.InternalUID = dc.InternalUID;
                // Id is copied without a null check, unlike the optional fields below, so it is
                // always overwritten.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Each optional field is copied only when the contract holds a value, so a null in
                // the contract leaves whatever the reused model already held; for example, a null
                // WeeklyNotificationDay keeps the earlier day.
                if (dc.DailyNotificationTime != null)
                {
                    model.DailyNotificationTime.Value = dc.DailyNotificationTime;
                    model.DailyNotificationTime.OriginalValue = model.DailyNotificationTime.Value;
                }
                if (dc.WeeklyNotificationDay != null)
                {
                    model.WeeklyNotificationDay.Value = dc.WeeklyNotificationDay;
                    model.WeeklyNotificationDay.OriginalValue = model.WeeklyNotificationDay.Value;
                }
                if (dc.WeeklyNotificationTime != null)
                {
                    model.WeeklyNotificationTime.Value = dc.WeeklyNotificationTime;
                    model.WeeklyNotificationTime.OriginalValue = model.WeeklyNotificationTime.Value;
                }
                if (dc.MonthlyNotificationDay != null)
                {
                    model.MonthlyNotificationDay.Value = dc.MonthlyNotificationDay;
                    model.MonthlyNotificationDay.OriginalValue = model.MonthlyNotificationDay.Value;
                }
                if (dc.MonthlyNotificationTime != null)
                {
                    model.MonthlyNotificationTime.Value = dc.MonthlyNotificationTime;
                    model.MonthlyNotificationTime.OriginalValue = model.MonthlyNotificationTime.Value;
                }
                if (dc.AlertGroupAssociationIds != null)
                {
                    // The contract's id collection is converted into a node collection before
                    // being stored as both Value and OriginalValue.
                    model.AlertGroupAssociationIds.Value = dc.AlertGroupAssociationIds.TransformToNodeCollectionBase();
                    model.AlertGroupAssociationIds.OriginalValue = model.AlertGroupAssociationIds.Value;
                    // MarkAsSaved is called only on the association collection, after both its
                    // values are set.
                    model.AlertGroupAssociationIds.MarkAsSaved();
                }
                // Audit fields are filled last, after all value nodes have been populated.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Populates a NodeBase&lt;AlertConfigurationModelValueNodeBase&gt; from  CustomListDataContract&lt;AlertConfigurationDataContract&gt;.
        /// </summary>
        /// <param name="list">NodeBase&lt;AlertConfigurationModelValueNode&gt;.</param>
        /// <param name="dcs">CustomListDataContract&lt;AlertConfigurationDataContract&gt;.</param>
        /// <returns>NodeBase&lt;AlertConfigurationModelValueNode&gt;</returns>
        public static NodeBase<AlertConfigurationModelValueNode> Transform(NodeBase<AlertConfigurationModelValueNode> list, CustomListDataContract<AlertConfigurationDataContract> dcs)
        {
            // An empty or null contract list returns the passed list as is, which may be null, and
            // leaves HasMoreChildNodes unchanged.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<AlertConfigurationModelValueNode>();
                }

                // Carries the service's paging flag onto the tree node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the list by InternalUID; ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, AlertConfigurationModel> memList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Worked example: with the list holding B and contracts A, B, A, a node for A is
                // appended, B's model is updated in place, and the second A updates the model just
                // created for the first A, so the list ends as B, A.
                foreach (AlertConfigurationDataContract dc in dcs.Items)
                {
                    if (!memList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new AlertConfigurationModelValueNode(model));
                        // Registering the new model lets a later contract with the same
                        // InternalUID in this batch update it instead of adding a second node.
                        memList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place through the single-item overload;
                        // its return value is not needed because the node already holds that
                        // instance.
                        Transform(memList[dc.InternalUID], dc);
                    }
                    
                }
                
            }
            // Returns the same instance that was passed in, or a new one when it was null and
            // contracts were present.
            return list;
        }
        
        /// <summary>
        /// Populates the AlertConfigurationModel from AlertConfigurationCreateDataContract.
        /// </summary>
        /// <param name="model">AlertConfigurationModel.</param>
        /// <param name="dc">AlertConfigurationCreateDataContract.</param>
        /// <returns>AlertConfigurationModel</returns>
        public static AlertConfigurationModel Transform(AlertConfigurationModel model, AlertConfigurationCreateDataContract dc)
        {
            // Same field mapping as the AlertConfigurationDataContract overload, including the
            // null-contract and null-field rules, but without the audit step.
            if(dc != null)
            {
                if(model == null)
                {
                    model = new AlertConfigurationModel();
                }
                
                // InternalUID again serves as the merge key for the create-contract list overload.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.DailyNotificationTime != null)
                {
                    model.DailyNotificationTime.Value = dc.DailyNotificationTime;
                    model.DailyNotificationTime.OriginalValue = model.DailyNotificationTime.Value;
                }
                if (dc.WeeklyNotificationDay != null)
                {
                    model.WeeklyNotificationDay.Value = dc.WeeklyNotificationDay;
                    model.WeeklyNotificationDay.OriginalValue = model.WeeklyNotificationDay.Value;
                }
                if (dc.WeeklyNotificationTime != null)
                {
                    model.WeeklyNotificationTime.Value = dc.WeeklyNotificationTime;
                    model.WeeklyNotificationTime.OriginalValue = model.WeeklyNotificationTime.Value;
                }
                if (dc.MonthlyNotificationDay != null)
                {
                    model.MonthlyNotificationDay.Value = dc.MonthlyNotificationDay;
                    model.MonthlyNotificationDay.OriginalValue = model.MonthlyNotificationDay.Value;
                }
                if (dc.MonthlyNotificationTime != null)
                {
                    model.MonthlyNotificationTime.Value = dc.MonthlyNotificationTime;
                    model.MonthlyNotificationTime.OriginalValue = model.MonthlyNotificationTime.Value;
                }
                // Association ids are handled as in the other overload, including the MarkAsSaved
                // call.
                if (dc.AlertGroupAssociationIds != null)
                {
                    model.AlertGroupAssociationIds.Value = dc.AlertGroupAssociationIds.TransformToNodeCollectionBase();
                    model.AlertGroupAssociationIds.OriginalValue = model.AlertGroupAssociationIds.Value;
                    model.AlertGroupAssociationIds.MarkAsSaved();
                }
            }
            // No audit data is filled here, so audit fields keep whatever the model already held.
            return model;
        }
        
        /// <summary>
        /// Populates a NodeBase&lt;AlertConfigurationModelValueNodeBase&gt; from  CustomListDataContract&lt;AlertConfigurationCreateDataContract&gt;.
        /// </summary>
        /// <param name="list">NodeBase&lt;AlertConfigurationModelValueNode&gt;.</param>
        /// <param name="dcs">CustomListDataContract&lt;AlertConfigurationCreateDataContract&gt;.</param>
        /// <returns>NodeBase&lt;AlertConfigurationModelValueNode&gt;</returns>
        public static NodeBase<AlertConfigurationModelValueNode> Transform(NodeBase<AlertConfigurationModelValueNode> list, CustomListDataContract<AlertConfigurationCreateDataContract> dcs)
        {
            // Mirrors the other list overload for create contracts: nothing happens for a null or
            // empty list.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<AlertConfigurationModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing models are keyed by InternalUID; duplicate keys among existing nodes
                // make ToDictionary throw.
                Dictionary<Guid, AlertConfigurationModel> memList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlertConfigurationCreateDataContract dc in dcs.Items)
                {
                    // Contracts whose InternalUID is not yet known get a new model and node,
                    // appended after the existing ones.
                    if (!memList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new AlertConfigurationModelValueNode(model));
                        memList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known InternalUID updates its model in place, so repeated contracts in
                        // one batch apply in order and later non-null fields win.
                        Transform(memList[dc.InternalUID], dc);
                    }
                    
                }
                
            }
            // Returns the merged list, possibly null when no contracts were supplied and no list
            // was passed.
            return list;
        }
    }
}
