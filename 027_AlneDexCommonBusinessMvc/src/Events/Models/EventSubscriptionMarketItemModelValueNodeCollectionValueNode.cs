using System;

using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Value node collection for EventSubscriptionMarketItemModel.
    /// </summary>
    [Serializable()]
    public class EventSubscriptionMarketItemModelValueNodeCollectionValueNode : EventSubscriptionMarketItemModelValueNodeCollectionValueNodeGenerated
    {
    }
}
