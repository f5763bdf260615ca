namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Class EventSubscriptionJobTypeValueNodeCollection.
    /// </summary>
    /// <seealso cref="T:Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase{AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNode, System.Nullable{AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionJobTypeDataContract}}" />
    [Serializable]
    public class EventSubscriptionJobTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<EventSubscriptionJobTypeValueNode, EventSubscriptionJobTypeDataContract?>
    {
    }
}
