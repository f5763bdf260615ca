/*
 * Converts between editable MVC models and service data contracts for event subscriptions,
 * box-address event queries and user task event templates. Model-to-contract overloads copy a
 * field only when its wrapper exists and holds a value. Contract-to-model overloads write each
 * value and also store it as the wrapper's original value. Node-tree overloads either gather a
 * tree's children into a contract list or merge a contract list into an existing tree by
 * InternalUID. The merge updates matching models in place and appends the rest, calling the
 * single-item contract-to-model overload for each contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Adapter class for EventsModels.
    /// </summary>
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Merges a contract batch into the node tree. For example, a tree holding UIDs A and B
        /// merged with contracts B and C updates B's model in place and appends a node for C,
        /// giving A, B, C in that order.
        /// </summary>
        public static NodeBase<EventSubscriptionModelValueNode> Transform(NodeBase<EventSubscriptionModelValueNode> list, CustomListDataContract<EventSubscriptionCreateDataContract> dcs)
        {
            // A null or empty batch returns the list exactly as given, possibly null, and leaves
            // its HasMoreChildNodes flag untouched.
            if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
				{
                    list = new NodeBase<EventSubscriptionModelValueNode>();
                }
                
                // The paging flag is overwritten by each non-empty batch, so it always reflects
                // the most recently merged one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                /*
                 * To avoid multiple iterations over existing list searching for the desired uid, a dictionary is built for lookups
                 * Complexity goes from O(n^2) down to O(n)
                 */
                Dictionary<Guid,EventSubscriptionModel> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // The lookup above is built from the existing nodes with ToDictionary, which
                // throws ArgumentException if two existing nodes share an InternalUID.
                EventSubscriptionModel toAppend;
                
                foreach (var dc in dcs.Items)
                {
					// Contracts whose UID is not yet in the tree become new nodes appended after
					// the existing ones, in batch order.
					if (!lookup.ContainsKey(dc.InternalUID))
					{
						// Casting null selects the contract-to-model overload and makes it create
						// a fresh model.
						toAppend = Transform((EventSubscriptionModel)null, dc);
						list.AddChildNode(new EventSubscriptionModelValueNode(toAppend));
						// Registering the new UID means a repeat of it later in the same batch
						// updates this model instead of appending a second node.
						lookup.Add(dc.InternalUID, toAppend);
					}
					else
					{
						// The return value is ignored because the model already held by the node
						// is mutated directly.
						Transform(lookup[dc.InternalUID], dc);
					}
                }
            }

            return list; 
        }

		/// <summary>
		/// Transform a user editable GetEventsByBoxAddressQueryParametersModel into a propper GetEventsByBoxAddressQueryParametersDataContract
		/// </summary>
		/// <param name="model">The source model to use when building the GetEventsByBoxAddressQueryParametersDataContract</param>
		/// <returns>A GetEventsByBoxAddressQueryParametersDataContract object, without an id, it is intended for insert operations</returns>
		public static GetEventsByBoxAddressQueryParametersDataContract Transform(GetEventsByBoxAddressQueryParametersModel model)
        {
			// Stays null when no model is given.
			GetEventsByBoxAddressQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetEventsByBoxAddressQueryParametersDataContract();
               
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A field whose wrapper is null or holds no value is skipped, so the contract
                // keeps its default for that field.
                if (model.Address != null && model.Address.HasValue)
                {
                    dc.Address = model.Address.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                if (model.OthersEvents != null && model.OthersEvents.HasValue)
                {
                    dc.OthersEvents = model.OthersEvents.Value;
                }
                if (model.EventNameToIgnore != null && model.EventNameToIgnore.HasValue)
                {
                    dc.EventNameToIgnore = model.EventNameToIgnore.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam is read one level deeper than the other fields, through the value
                    // held inside its wrapper.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children.
        /// HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<GetEventsByBoxAddressQueryParametersDataContract> Transform(NodeBase<GetEventsByBoxAddressQueryParametersModelValueNode> models)
        {
			CustomListDataContract<GetEventsByBoxAddressQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
			    dcs = new CustomListDataContract<GetEventsByBoxAddressQueryParametersDataContract>();
                dcs.Items = new CustomList<GetEventsByBoxAddressQueryParametersDataContract>();

                foreach (GetEventsByBoxAddressQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Children are converted one by one in tree order. A child with a null Value
                    // adds a null item, because the single-model overload returns null for it.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

		/// <summary>
		/// Transform a propper GetEventsByBoxAddressQueryParametersDataContract object into a user editable GetEventsByBoxAddressQueryParametersModel
		/// </summary>
		/// <param name="dc">The source data contract object to use when building the GetEventsByBoxAddressQueryParametersModel</param>
        /// <returns>A GetEventsByBoxAddressQueryParametersModel object, with the original values.</returns>
        public static GetEventsByBoxAddressQueryParametersModel Transform(GetEventsByBoxAddressQueryParametersModel model, GetEventsByBoxAddressQueryParametersDataContract dc)
        {
            // A null contract returns the model argument unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    // The wrappers below are dereferenced without null checks, so the model type
                    // must create them itself.
                    model = new GetEventsByBoxAddressQueryParametersModel ();
                }
                
                model.InternalUID = dc.InternalUID;
                // Address is the only field copied unconditionally, even when the contract holds
                // null.
                model.Address.Value = dc.Address;
                // Setting OriginalValue to the loaded value lets the field read as unmodified
                // right after loading.
                model.Address.OriginalValue = model.Address.Value;
                // When a contract field is null or empty, the model keeps whatever value it
                // already had, so a merged existing model can retain older values for that field.
                if(dc.CompanyCode != null){
                
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if(dc.UserCode != null){
                
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                if(dc.OthersEvents.HasValue){
                
                    model.OthersEvents.Value = dc.OthersEvents;
                    model.OthersEvents.OriginalValue = model.OthersEvents.Value;
                }
                if(dc.EventNameToIgnore != null){
                
                    model.EventNameToIgnore.Value = dc.EventNameToIgnore;
                    model.EventNameToIgnore.OriginalValue = model.EventNameToIgnore.Value;
                }
                long? pStartIdx = dc.StartIdx;
                // Same has-value check as the other nullable fields, done through a local copy.
                if(pStartIdx.HasValue){
                
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if(dc.EndIdx.HasValue){
                
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if(dc.OrderParam.HasValue){
                
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            
            return model;
        }

		/// <summary>
		/// Transform propper GetEventsByBoxAddressQueryParametersDataContract objects into a user editable GetEventsByBoxAddressQueryParametersModel
		/// </summary>
		/// <param name="list">The list where the new GetEventsByBoxAddressQueryParametersModel should be added to</param>
		/// <param name="dc">The list of data contract objects to use when building the GetEventsByBoxAddressQueryParametersModel objects</param>
        /// <returns>A NodeBase<GetEventsByBoxAddressQueryParametersModelValueNode> with new GetEventsByBoxAddressQueryParametersModel objects, with the original values.</returns>
        public static NodeBase<GetEventsByBoxAddressQueryParametersModelValueNode> Transform(NodeBase<GetEventsByBoxAddressQueryParametersModelValueNode> list, CustomListDataContract<GetEventsByBoxAddressQueryParametersDataContract> dcs)
        {
            // Same merge as the event subscription overload: a null or empty batch returns the
            // list as given, matching UIDs are updated in place and new UIDs are appended in batch
            // order.
            if (dcs != null && dcs.Count > 0)
            {
				if (list == null)
				{
                    list = new NodeBase<GetEventsByBoxAddressQueryParametersModelValueNode>();
                }
                
                // Reflects only the latest non-empty batch's paging flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                /*
                 * To avoid multiple iterations over existing list searching for the desired uid, a dictionary is built for lookups
                 * Complexity goes from O(n^2) down to O(n)
                 */
                Dictionary<Guid,GetEventsByBoxAddressQueryParametersModel> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // As in the other merge, duplicate InternalUIDs among the existing nodes make the
                // ToDictionary call above throw.
                GetEventsByBoxAddressQueryParametersModel toAppend;
                
                foreach (var dc in dcs.Items)
                {
					if (!lookup.ContainsKey(dc.InternalUID))
					{
						// The null argument forces a new model for a UID not already present.
						toAppend = Transform((GetEventsByBoxAddressQueryParametersModel)null, dc);
						list.AddChildNode(new GetEventsByBoxAddressQueryParametersModelValueNode(toAppend));
						// Added so a repeated UID within the batch updates this model rather than
						// appending twice.
						lookup.Add(dc.InternalUID, toAppend);
					}
					else
					{
						// Updates the existing model object in place, so its node needs no
						// replacement.
						Transform(lookup[dc.InternalUID], dc);
					}
                }
            }

            return list; 
        }

		/// <summary>
		/// Transform a user editable UserTaskEventTemplateModel into a propper UserTaskEventTemplateDataContract
		/// </summary>
		/// <param name="model">The source model to use when building the UserTaskEventTemplateDataContract</param>
		/// <returns>A UserTaskEventTemplateDataContract object</returns>
		public static UserTaskEventTemplateDataContract Transform(UserTaskEventTemplateModel model)
        {
			// Null input yields a null contract.
			UserTaskEventTemplateDataContract dc = null;

            if (model != null)
            {
                dc = new UserTaskEventTemplateDataContract();
               
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.DaysToLimitDate != null && model.DaysToLimitDate.HasValue)
                {
                    dc.DaysToLimitDate = model.DaysToLimitDate.Value;
                }
                if (model.TaskRelatedTo != null && model.TaskRelatedTo.HasValue)
                {
                    // TaskRelatedTo, TaskType, Priority, ReminderPeriod and Id are read one level
                    // deeper, through the value held inside their wrappers.
                    dc.TaskRelatedTo = model.TaskRelatedTo.Value.Value;
                }
                if (model.Url != null && model.Url.HasValue)
                {
                    dc.Url = model.Url.Value;
                }
                if (model.TaskType != null && model.TaskType.HasValue)
                {
                    dc.TaskType = model.TaskType.Value.Value;
                }
                if (model.Priority != null && model.Priority.HasValue)
                {
                    dc.Priority = model.Priority.Value.Value;
                }
                if (model.SendReminder != null && model.SendReminder.HasValue)
                {
                    dc.SendReminder = model.SendReminder.Value;
                }
                if (model.ReminderPeriod != null && model.ReminderPeriod.HasValue)
                {
                    dc.ReminderPeriod = model.ReminderPeriod.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.Subject != null && model.Subject.HasValue)
                {
                    dc.Subject = model.Subject.Value;
                }
                // Id is copied only when the model holds one, so a template without an Id sends
                // the contract's default.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.EventSubscriptionTaskTemplateId != null && model.EventSubscriptionTaskTemplateId.HasValue)
                {
                    dc.EventSubscriptionTaskTemplateId = model.EventSubscriptionTaskTemplateId.Value;
                }
                
                // Unlike the query-parameters conversion, this one also copies audit data, after
                // all field mapping.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Gathers the tree's children into a contract list, returning null when the tree is null
        /// or has no children, and leaves HasMoreEntities unset.
        /// </summary>
        public static CustomListDataContract<UserTaskEventTemplateDataContract> Transform(NodeBase<UserTaskEventTemplateModelValueNode> models)
        {
			CustomListDataContract<UserTaskEventTemplateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
			    dcs = new CustomListDataContract<UserTaskEventTemplateDataContract>();
                dcs.Items = new CustomList<UserTaskEventTemplateDataContract>();

                foreach (UserTaskEventTemplateModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through the single-model overload, so audit data is filled
                    // per item and order follows the tree.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
	}
}
