/*
 * Supplies the abstract value-node base that wraps a single parameters model. The parameterless
 * constructor builds the node without a model, and the other constructor passes the model to
 * MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<EventSubscriptionIndexedSearchCommunityQueryParametersModel>
    {
        public EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNodeGenerated() : base()
        {
        }
        
        /// <summary>
        /// The model is handed on as given. Whatever the node then does with it is decided by
        /// MVCModelValueNodeBase.
        /// </summary>
        public EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNodeGenerated(EventSubscriptionIndexedSearchCommunityQueryParametersModel value):base(value)
        {
        }
    }
}
