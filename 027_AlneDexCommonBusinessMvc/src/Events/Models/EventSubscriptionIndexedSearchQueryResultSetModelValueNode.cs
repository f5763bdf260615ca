/*
 * Lets a result-row model travel as a value node inside a model tree. The class adds no state.
 * Both constructors go to the generated base: the parameterless one uses its default, and the
 * other passes the given row model on unchanged.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class EventSubscriptionIndexedSearchQueryResultSetModelValueNode : EventSubscriptionIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        public EventSubscriptionIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public EventSubscriptionIndexedSearchQueryResultSetModelValueNode(EventSubscriptionIndexedSearchQueryResultSetModel value)
          : base(value)
        {
        }
    }
}
