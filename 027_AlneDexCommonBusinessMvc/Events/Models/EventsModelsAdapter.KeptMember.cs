// Stand-in for the product's own code: the merge of a page of events for subscription into a list (the part's merge of that page), that
// keeps, of each event the list already holds, the member its caller names (the choice the user made on the screen, such as the
// subscription flag of part 024's procedure events subscription): the service refreshes the event's other members, not that one.
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class EventsModelsAdapter
    {
        public static NodeBase<EventForSubscriptionModelValueNode> Transform(
            NodeBase<EventForSubscriptionModelValueNode> list,
            CustomListDataContract<EventForSubscriptionDataContract> dcs,
            Func<EventForSubscriptionModelValueNode, BooleanValueNode> keptMember)
        {
            // The choices of the events already held, read before the merge overwrites them.
            var kept = new Dictionary<Guid, bool?>();
            if (list != null && dcs != null && dcs.Count > 0)
            {
                foreach (EventForSubscriptionModelValueNode node in list)
                {
                    kept[node.Value.InternalUID] = keptMember(node).Value;
                }
            }
            list = Transform(list, dcs);
            if (list != null)
            {
                foreach (EventForSubscriptionModelValueNode node in list.Where(n => kept.ContainsKey(n.Value.InternalUID)))
                {
                    keptMember(node).Value = kept[node.Value.InternalUID];
                }
            }
            return list;
        }
    }
}
