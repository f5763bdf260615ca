using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// Collection for EventSubscriptionMarketItemModel (TreeModel).
    /// </summary>
    [Serializable()]
    public abstract class EventSubscriptionMarketItemModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionMarketItemModel>
    {
        /// <summary>
        /// Creates a new EventSubscriptionMarketItemModelCollection.
        /// </summary>
        protected EventSubscriptionMarketItemModelCollectionGenerated()
            : base()
        {

        }



    }
}
