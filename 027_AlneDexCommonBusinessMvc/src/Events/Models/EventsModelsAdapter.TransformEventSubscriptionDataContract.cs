/*
 * Merges a batch of event subscription data contracts into a subscription model tree node, matched
 * by InternalUID: unmatched contracts become new child nodes and matched ones update their
 * existing model through the other Transform overload.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	public static partial class EventsModelsAdapter
	{
		public static NodeBase<EventSubscriptionModelValueNode> Transform(NodeBase<EventSubscriptionModelValueNode> list, CustomListDataContract<EventSubscriptionDataContract> dcs)
		{
			// A null or empty batch returns the input unchanged, even when it is null.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<EventSubscriptionModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var ids = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var tempDc in dcs.Items)
				{
					if (!ids.ContainsKey(tempDc.InternalUID))
					{
						EventSubscriptionModel model = Transform((EventSubscriptionModel)null, tempDc);
						list.AddChildNode(new EventSubscriptionModelValueNode(model));
						// Recording the new model makes a repeated InternalUID later in the batch
						// update it instead of adding a second node.
						ids.Add(tempDc.InternalUID, model);
					}
					else
					{
						Transform(ids[tempDc.InternalUID], tempDc);
					}
				}
			}
			return list;
		}
	}
}
