/*
 * Serializable list of EventRecipientsValueNode items, each holding a nullable
 * EventRecipientsDataContract, built on the shared primitive value-node collection base.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class EventRecipientsValueNodeCollection : PrimitiveValueNodeCollectionBase<EventRecipientsValueNode, EventRecipientsDataContract?>
    {
        public EventRecipientsValueNodeCollection() : base() { }
    }
}
