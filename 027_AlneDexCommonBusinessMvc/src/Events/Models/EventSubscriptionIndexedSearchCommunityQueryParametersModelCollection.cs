/*
 * Declares a serializable collection type for parameters models, with all of its behavior
 * inherited from the generated base.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [Serializable]
    public class EventSubscriptionIndexedSearchCommunityQueryParametersModelCollection : Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelCollectionGenerated
    {
    }
}
