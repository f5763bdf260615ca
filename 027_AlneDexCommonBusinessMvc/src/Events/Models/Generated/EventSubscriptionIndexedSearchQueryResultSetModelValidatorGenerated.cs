/*
 * The generated validator base for result-row models checks nothing on the node and reports
 * success.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Events;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models;

    [Serializable]
    public abstract class EventSubscriptionIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<EventSubscriptionIndexedSearchQueryResultSetModel>
    {
        protected override bool OnValidate(EventSubscriptionIndexedSearchQueryResultSetModel node)
        {
            // The method's answer is this flag alone. Any rule added before the return takes
            // effect only by clearing it to false.
            bool result = true;

            return result;
        }
    }
}
