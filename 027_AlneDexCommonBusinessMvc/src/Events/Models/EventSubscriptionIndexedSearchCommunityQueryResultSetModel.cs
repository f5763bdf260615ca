/*
 * Declares the serializable search result row model, which takes every child node and behavior
 * from its generated base class.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class EventSubscriptionIndexedSearchCommunityQueryResultSetModel : Generated.EventSubscriptionIndexedSearchCommunityQueryResultSetModelGenerated
    {
    }
}
