using System;

using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Collection for EventSubscriptionMarketItemModel (TreeModel).
    /// </summary>
    [Serializable()]
    public class EventSubscriptionMarketItemModelCollection : EventSubscriptionMarketItemModelCollectionGenerated
    {
    }
}
