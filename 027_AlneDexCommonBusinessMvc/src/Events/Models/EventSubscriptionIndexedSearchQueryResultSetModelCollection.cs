/*
 * The concrete collection type for result-row models; its generated base is a NodeBase over that
 * model and adds nothing.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class EventSubscriptionIndexedSearchQueryResultSetModelCollection : EventSubscriptionIndexedSearchQueryResultSetModelCollectionGenerated
    {
    }
}
