/*
 * The concrete, serializable search-parameters model adds no members and takes its value nodes and
 * validator from its generated base.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class EventSubscriptionIndexedSearchQueryParametersModel : EventSubscriptionIndexedSearchQueryParametersModelGenerated
    {
    }
}
