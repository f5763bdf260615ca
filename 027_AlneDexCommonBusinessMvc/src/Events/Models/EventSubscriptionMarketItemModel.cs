using System;

using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Eventssubscription
    /// </summary>
    [Serializable()]
    public class EventSubscriptionMarketItemModel : EventSubscriptionMarketItemModelGenerated
    {
    }
}
