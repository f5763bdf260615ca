/*
 * Lets a search-parameters model travel as a value node inside a model tree. The class adds no
 * state. Both constructors hand off to the generated base: the parameterless one uses its default,
 * and the other passes the given model on unchanged.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class EventSubscriptionIndexedSearchQueryParametersModelValueNode : EventSubscriptionIndexedSearchQueryParametersModelValueNodeGenerated
    {
        public EventSubscriptionIndexedSearchQueryParametersModelValueNode()
        {
        }

        public EventSubscriptionIndexedSearchQueryParametersModelValueNode(EventSubscriptionIndexedSearchQueryParametersModel value)
          : base(value)
        {
        }
    }
}
