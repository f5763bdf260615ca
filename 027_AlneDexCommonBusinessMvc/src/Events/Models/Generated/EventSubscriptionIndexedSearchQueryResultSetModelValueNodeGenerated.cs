/*
 * The generated abstract base for the result-row value node only supplies constructors. The
 * parameterless one runs MVCModelValueNodeBase's default constructor. The other passes the given
 * row model unchanged to that base's value constructor, and nothing here checks it for null. The
 * concrete value-node class forwards its two constructors to these, so shared setup for wrapped
 * result rows belongs here.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EventSubscriptionIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<EventSubscriptionIndexedSearchQueryResultSetModel>
    {
        /// <summary>Initializes a new instance of the <see cref="T:AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchQueryResultSetModelValueNodeGenerated" /> class.</summary>
        public EventSubscriptionIndexedSearchQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchQueryResultSetModelValueNodeGenerated" /> class.</summary>
        /// <param name="value">The value.</param>
        public EventSubscriptionIndexedSearchQueryResultSetModelValueNodeGenerated(EventSubscriptionIndexedSearchQueryResultSetModel value):base(value)
        {
        }
    }
}
