/*
 * The concrete node for a collection of search-parameters value nodes; its generated base binds
 * the library collection base to that node type and model type.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class EventSubscriptionIndexedSearchQueryParametersModelValueNodeCollectionValueNode : EventSubscriptionIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
