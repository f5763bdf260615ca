/*
 * Supplies the abstract validator base for the result set model. OnValidate returns true for any
 * node, so validation passes unless a subclass overrides it.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable]
    public abstract class EventSubscriptionIndexedSearchCommunityQueryResultSetModelValidatorGenerated : NodeValidator<EventSubscriptionIndexedSearchCommunityQueryResultSetModel>
    {
        protected override bool OnValidate(EventSubscriptionIndexedSearchCommunityQueryResultSetModel node)
        {
            bool res = true;
            return res;
        }
    }
}
