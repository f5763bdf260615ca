/*
 * The concrete, serializable result-row model adds no members; its value nodes and validator all
 * come from the generated base.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class EventSubscriptionIndexedSearchQueryResultSetModel : EventSubscriptionIndexedSearchQueryResultSetModelGenerated
    {
    }
}
