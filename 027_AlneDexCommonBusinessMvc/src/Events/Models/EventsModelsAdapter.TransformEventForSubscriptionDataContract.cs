/*
 * Copies event-subscription service contracts into tree-model view models. For each field, Value
 * and OriginalValue both end up holding the incoming value. Three single-item overloads handle the
 * read, create and update contract shapes. Two list overloads merge a contract list into an
 * existing node list keyed by InternalUID, and they call the matching single-item overload for
 * each contract. Only the read-contract overload fills audit data, and only the update overload
 * copies VersionNumber.
 */
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	public static partial class EventsModelsAdapter 
	{
		/// <summary>
		/// When dc is null, the given model is returned untouched, and it may itself be null.
		/// Otherwise the given model is reused, or a new one is created, and its fields are
		/// overwritten.
		/// </summary>
		public static EventForSubscriptionModel Transform(EventForSubscriptionModel model,
			EventForSubscriptionDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EventForSubscriptionModel();
				}
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Assigning OriginalValue from the value just set makes the pair match right after
				// loading. This holds even when the model was reused and held other values before.
				model.Id.OriginalValue = model.Id.Value;
				model.Subscribe.Value = dc.Subscribe;
				model.Subscribe.OriginalValue = model.Subscribe.Value;
				model.EventName.Value = dc.EventName;
				model.EventName.OriginalValue = model.EventName.Value;
				model.EventSourceType.Value = dc.EventSourceType;
				model.EventSourceType.OriginalValue = model.EventSourceType.Value;
				model.RestrictedToPPI.Value = dc.RestrictedToPPI;
				model.RestrictedToPPI.OriginalValue = model.RestrictedToPPI.Value;
				model.EventDescription.Value = dc.EventDescription;
				model.EventDescription.OriginalValue = model.EventDescription.Value;
				// A null or empty group list skips this block, so a reused model keeps whatever
				// AssociatedAlertGroups it already had.
				if (dc.AssociatedAlertGroups != null && dc.AssociatedAlertGroups.Count > 0)
				{
					model.AssociatedAlertGroups.Value = new NodeBase<StringValueNode>();
					// OriginalValue and Value refer to the same node object here. The children
					// added below are therefore visible through both.
					model.AssociatedAlertGroups.OriginalValue = model.AssociatedAlertGroups.Value;
					foreach (string item in dc.AssociatedAlertGroups.Items)
					{
						model.AssociatedAlertGroups.Value.AddChildNode(new StringValueNode(item));
					}
				}
				// Audit data is copied only in this read-contract overload; the create and update
				// overloads never call it.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			
			return model;
		}

		public static NodeBase<EventForSubscriptionModelValueNode> Transform(
			NodeBase<EventForSubscriptionModelValueNode> list,
			CustomListDataContract<EventForSubscriptionDataContract> dcs)
		{
			// A null or empty contract list returns the given list as is, possibly null, and
			// leaves HasMoreChildNodes unchanged.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EventForSubscriptionModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index is built from nodes already in the list. ToDictionary throws if two
				// existing nodes share an InternalUID, and each node's Value must be non-null.
				Dictionary<Guid, EventForSubscriptionModel> dictionary =
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (EventForSubscriptionDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						EventForSubscriptionModel obj = Transform(null, dc);
						list.AddChildNode(new EventForSubscriptionModelValueNode(obj));
						// Recording the new model lets a repeated InternalUID later in the same
						// batch update it rather than add a second node. For example, with
						// contracts A, B, A, the second A takes the else branch and overwrites the
						// model built for the first A.
						dictionary.Add(dc.InternalUID, obj);
					}
					else
					{
						// A matching model is refreshed in place, so its node keeps its position
						// in the list.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		public static EventForSubscriptionModel Transform(EventForSubscriptionModel model,
			EventForSubscriptionCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EventForSubscriptionModel();
				}
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Subscribe.Value = dc.Subscribe;
				model.Subscribe.OriginalValue = model.Subscribe.Value;
				model.EventName.Value = dc.EventName;
				model.EventName.OriginalValue = model.EventName.Value;
				model.EventSourceType.Value = dc.EventSourceType;
				model.EventSourceType.OriginalValue = model.EventSourceType.Value;
				model.RestrictedToPPI.Value = dc.RestrictedToPPI;
				model.RestrictedToPPI.OriginalValue = model.RestrictedToPPI.Value;
				model.EventDescription.Value = dc.EventDescription;
				model.EventDescription.OriginalValue = model.EventDescription.Value;
				if (dc.AssociatedAlertGroups != null && dc.AssociatedAlertGroups.Count > 0)
				{
					model.AssociatedAlertGroups.Value = new NodeBase<StringValueNode>();
					model.AssociatedAlertGroups.OriginalValue = model.AssociatedAlertGroups.Value;
					foreach (string item in dc.AssociatedAlertGroups.Items)
					{
						model.AssociatedAlertGroups.Value.AddChildNode(new StringValueNode(item));
					}
				}
			}
			
			return model;
		}

		public static NodeBase<EventForSubscriptionModelValueNode> Transform(
			NodeBase<EventForSubscriptionModelValueNode> list,
			CustomListDataContract<EventForSubscriptionCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EventForSubscriptionModelValueNode>();
				}
				// The logic is the same as in the read-list overload. Each item goes through the
				// create-contract transform, so no audit data is filled.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, EventForSubscriptionModel> dictionary =
					list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (EventForSubscriptionCreateDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						EventForSubscriptionModel obj = Transform(null, dc);
						list.AddChildNode(new EventForSubscriptionModelValueNode(obj));
						dictionary.Add(dc.InternalUID, obj);
					}
					else
					{
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		public static EventForSubscriptionModel Transform(EventForSubscriptionModel model,
			EventForSubscriptionUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new EventForSubscriptionModel();
				}
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Subscribe.Value = dc.Subscribe;
				model.Subscribe.OriginalValue = model.Subscribe.Value;
				model.EventName.Value = dc.EventName;
				model.EventName.OriginalValue = model.EventName.Value;
				model.EventSourceType.Value = dc.EventSourceType;
				model.EventSourceType.OriginalValue = model.EventSourceType.Value;
				model.RestrictedToPPI.Value = dc.RestrictedToPPI;
				model.RestrictedToPPI.OriginalValue = model.RestrictedToPPI.Value;
				model.EventDescription.Value = dc.EventDescription;
				model.EventDescription.OriginalValue = model.EventDescription.Value;
				if (dc.AssociatedAlertGroups != null && dc.AssociatedAlertGroups.Count > 0)
				{
					model.AssociatedAlertGroups.Value = new NodeBase<StringValueNode>();
					model.AssociatedAlertGroups.OriginalValue = model.AssociatedAlertGroups.Value;
					foreach (string item in dc.AssociatedAlertGroups.Items)
					{
						model.AssociatedAlertGroups.Value.AddChildNode(new StringValueNode(item));
					}
				}
				// Only the update contract carries VersionNumber. Models filled by the other
				// overloads keep whatever VersionNumber they already had.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			
			return model;
		}
	}
}
