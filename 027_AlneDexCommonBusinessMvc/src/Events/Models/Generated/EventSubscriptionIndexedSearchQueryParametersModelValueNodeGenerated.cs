/*
 * The generated abstract base for the search-parameters value node only supplies constructors. The
 * parameterless one runs MVCModelValueNodeBase's default constructor. The other passes the given
 * model unchanged to that base's value constructor, and nothing here checks it for null. The
 * concrete value-node class forwards its two constructors to these, so any shared setup for
 * wrapped parameter models belongs here.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EventSubscriptionIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<EventSubscriptionIndexedSearchQueryParametersModel>
    {
        /// <summary>Initializes a new instance of the <see cref="T:AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchQueryParametersModelValueNodeGenerated" /> class.</summary>
        public EventSubscriptionIndexedSearchQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>Initializes a new instance of the <see cref="T:AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchQueryParametersModelValueNodeGenerated" /> class.</summary>
        /// <param name="value">The value.</param>
        public EventSubscriptionIndexedSearchQueryParametersModelValueNodeGenerated(EventSubscriptionIndexedSearchQueryParametersModel value):base(value)
        {
        }
    }
}
