/*
 * Declares a serializable collection type for result set models, with all of its behavior
 * inherited from the generated base.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class EventSubscriptionIndexedSearchCommunityQueryResultSetModelCollection : Generated.EventSubscriptionIndexedSearchCommunityQueryResultSetModelCollectionGenerated
    {
    }
}
