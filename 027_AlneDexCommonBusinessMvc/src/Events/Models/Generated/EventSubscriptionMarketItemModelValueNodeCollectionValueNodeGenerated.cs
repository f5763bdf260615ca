using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// Value node collection for EventSubscriptionMarketItemModel.
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionMarketItemModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionMarketItemModelValueNode,AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionMarketItemModel>
    {
        /// <summary>
        /// Creates a new EventSubscriptionMarketItemModelValueNodeCollection.
        /// </summary>
        protected EventSubscriptionMarketItemModelValueNodeCollectionValueNodeGenerated()
            : base()
        {

        }
    }
}
