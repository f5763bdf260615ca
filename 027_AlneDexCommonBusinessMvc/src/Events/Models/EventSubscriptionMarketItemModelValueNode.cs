using System;

using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Eventssubscription
    /// </summary>
    [Serializable()]
    public class EventSubscriptionMarketItemModelValueNode : EventSubscriptionMarketItemModelValueNodeGenerated
    {
     	/// <summary>
        /// Creates a new EventSubscriptionMarketItemModelValueNode.
        /// </summary>
       public EventSubscriptionMarketItemModelValueNode() : base() { }
        /// <summary>
        /// Creates a new EventSubscriptionMarketItemModelValueNode.
        /// </summary>
        /// <param name="value">The model held by the node.</param>
        public EventSubscriptionMarketItemModelValueNode(EventSubscriptionMarketItemModel value) : base(value) { }

    }
}
