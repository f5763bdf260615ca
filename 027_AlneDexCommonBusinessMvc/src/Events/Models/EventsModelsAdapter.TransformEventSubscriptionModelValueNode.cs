/*
 * Merges a page of event subscription update contracts into a node of subscription models,
 * matching by InternalUID: unknown IDs become new child nodes, and known ones are updated in place
 * through the single-item Transform overload.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	public static partial class EventsModelsAdapter
	{
		public static NodeBase<EventSubscriptionModelValueNode> Transform(NodeBase<EventSubscriptionModelValueNode> list, CustomListDataContract<EventSubscriptionUpdateDataContract> dcs)
		{
			// With null or empty input the node is returned unchanged, which may still be null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<EventSubscriptionModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Two existing children with the same InternalUID make ToDictionary throw.
				Dictionary<Guid, EventSubscriptionModel> dictItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				EventSubscriptionModel item;
				foreach (var dc in dcs.Items)
				{
					if (!dictItems.ContainsKey(dc.InternalUID))
					{
						item = Transform((EventSubscriptionModel)null, dc);
						list.AddChildNode(new EventSubscriptionModelValueNode(item));
						// Registering the new item means a repeated InternalUID later in the same
						// page updates this model instead of adding a second node.
						dictItems.Add(dc.InternalUID, item);
					}
					else
					{
						Transform(dictItems[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}

}
